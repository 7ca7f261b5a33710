/*
 * Ends a round. A trigger entered by anything with positive life, or the L key, starts the losing
 * sequence, and the W key starts the winning one. Both wait 2.5 seconds, show the end panels,
 * report the result to the TheGameNeeds object found in Start, hide the aim and freeze the game by
 * setting timeScale to 0.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI; 

public class WinLose : MonoBehaviour {

	private simpleLife simpleLife;
	public GameObject BlackBack;
	public GameObject win;
	public GameObject lose;
	public GameObject Aim;
	public GameObject menu;
	public GameObject restartPtn;

	private TheGameNeeds TheGameNeeds;

	public  bool winner;

	void Start () {
		GameObject TheGameNeedsObj = GameObject.Find("TheGameNeeds");
		TheGameNeeds = TheGameNeedsObj.GetComponent<TheGameNeeds> ();
	}



	// Update is called once per frame
	void Update () {

		if(Input.GetKeyDown(KeyCode.W))
		StartCoroutine(youWin());
		else if(Input.GetKeyDown(KeyCode.L))
		StartCoroutine(youLose());

	}


	void OnTriggerEnter2D ( Collider2D other)
	{
		simpleLife = other.gameObject.GetComponent<simpleLife> ();
		if (simpleLife) {
			if (simpleLife.life > 0) {
				StartCoroutine (youLose ());
			}
		}
	}

	public void ending ()
	{
		if (winner) {
			TheGameNeeds.setNewupgrades ();
			Destroy(TheGameNeeds.gameObject,1f);
		} else {
		
		}
	
	}

	public IEnumerator youLose(){
		yield return new WaitForSeconds(2.5f);
		BlackBack.SetActive (true);
		Debug.Log("YouLose");
		lose.SetActive(true);
		win.SetActive(false);
		menu.SetActive(true);
		TheGameNeeds.setNewLosePoint ();
		Aim.SetActive (false);
		// WaitForSeconds counts scaled time, so after this any coroutine still waiting stays
		// paused until timeScale is raised again.
		Time.timeScale = 0f;
		}

	public IEnumerator youWin(){
		yield return new WaitForSeconds(2.5f);
		BlackBack.SetActive (true);
		Debug.Log("YouWin");
		menu.SetActive(true);
		win.SetActive(true);
		lose.SetActive(false);
		restartPtn.SetActive(false);

		winner = true;
		TheGameNeeds.setNewupgrades ();
		Destroy (TheGameNeeds.gameObject);
		Aim.SetActive(false);
		Time.timeScale = 0f;
		}
}
