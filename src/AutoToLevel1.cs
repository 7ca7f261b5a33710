/*
 * Eight seconds after the scene starts, loads the TheNewGameplay scene.
 */
using UnityEngine;
using System.Collections;

public class AutoToLevel1 : MonoBehaviour {
   

	// Use this for initialization
	void Start () {
        StartCoroutine(ToLevel1());
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    IEnumerator ToLevel1()
    {
        yield return new WaitForSeconds(8.0f);
        Application.LoadLevel("TheNewGameplay");
    }
}
