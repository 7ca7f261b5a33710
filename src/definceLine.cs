/*
 * A single-use mine. The first collider to enter whose object has a simpleLife with life above 0
 * arms it, lowers TheGameNeeds.LineDef by one and starts the explosion sequence. InUsed blocks
 * every later trigger, so the counter drops only once and the stored simpleLife still refers to
 * that first victim when the coroutine ends.
 */
using UnityEngine;
using System.Collections;

public class definceLine : MonoBehaviour {

	simpleLife simpleLife;
	public GameObject LineBoom2;
	public GameObject LineLight;
	private TheGameNeeds TheGameNeeds;
	private bool InUsed;
	void Start () {
		LineLight.GetComponent<Renderer>().enabled = false;
		GameObject TheGameNeedsObj = GameObject.Find("TheGameNeeds");
		TheGameNeeds = TheGameNeedsObj.GetComponent<TheGameNeeds> ();
		InUsed = false;
	

	}

	void OnTriggerEnter2D ( Collider2D other)
	{
		if (!InUsed) {
			simpleLife = other.gameObject.GetComponent<simpleLife> ();
			if (simpleLife) {
				if (simpleLife.life > 0) {
					StartCoroutine (TheBoom ());
					InUsed = true;
					TheGameNeeds.LineDef--;
				}
			}
		}
	}
	
	/// <summary>
	/// The light flashes on, off, on, off, on in 0.1 s steps, so the blast comes about 0.4 s after
	/// the trigger. The mine then hides itself, stops colliding, sets the victim's life to 0 and is
	/// destroyed 3 s later.
	/// </summary>
	IEnumerator TheBoom ()
	{
		LineLight.GetComponent<Renderer>().enabled = true;
		yield return new WaitForSeconds(0.1f);
		LineLight.GetComponent<Renderer>().enabled = false;
		yield return new WaitForSeconds(0.1f);
		LineLight.GetComponent<Renderer>().enabled = true;
		yield return new WaitForSeconds(0.1f);
		LineLight.GetComponent<Renderer>().enabled = false;
		yield return new WaitForSeconds(0.1f);
		LineLight.GetComponent<Renderer>().enabled = true;
		Fabric.EventManager.Instance.PostEvent("Hit/Rocket/Tank", gameObject);
		Instantiate (LineBoom2, transform.position, transform.rotation);
		GetComponent<Renderer>().enabled = false;
		GetComponent<Collider2D>().enabled = false;
		LineLight.GetComponent<Renderer>().enabled = false;
		simpleLife.life = 0;
		Destroy (gameObject,3f);
	
	}
}
