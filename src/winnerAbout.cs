/*
 * Hides this object's renderer at start when the saved winner is 2.
 */
using UnityEngine;
using UnityEngine.UI;

public class winnerAbout : MonoBehaviour {

	void Start () {
		// An unset key reads as 0, so the renderer stays visible.
		int winner = PlayerPrefs.GetInt ("Winner");
        if (winner == 2) 
            GetComponent<Renderer>().enabled = false;
	}

	void Update () {
	
	}
}
