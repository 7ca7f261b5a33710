/*
 * Keeps its object across scene loads. Each frame, an object named 1St destroys itself when
 * GameObject.Find returns another 1St, so only one copy remains.
 */
using UnityEngine;

public class DontDestroyOnLoad : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
		DontDestroyOnLoad(transform.gameObject);
	}

	// Update is called once per frame
	void Update () {

	  GameObject TheDestroyer = GameObject.Find("1St");
		
		if(TheDestroyer){
		if(gameObject.name=="1St" && TheDestroyer!=gameObject)
			DestroyObject (gameObject);
		}
	}
}
