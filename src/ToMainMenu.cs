using UnityEngine;
using System.Collections;

public class ToMainMenu : MonoBehaviour {

	// Use this for initialization
	void Start () {
		StartCoroutine (ToMenu());
		Time.timeScale = 1f;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	IEnumerator ToMenu()
	{
		
		yield return new WaitForSeconds (40);
		Application.LoadLevel ("main");
	}
}
