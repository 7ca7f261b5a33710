/*
 * Destroys its object 0.75 seconds after Start, or after 6.75 seconds in total when the object is
 * named Text.
 */
using UnityEngine;
using System.Collections;

public class BoomDie : MonoBehaviour {
	private AnimationClip boom;
	
	// Use this for initialization
	void Start () {

		StartCoroutine(Die());
		
	}
	
	// Update is called once per frame
	void Update () {
	   
	}
	
	IEnumerator Die(){
		yield return new WaitForSeconds (0.75f);
		
		if (gameObject.name=="Text"){
		
		yield return new WaitForSeconds (6);
		Destroy(gameObject);
		}else{
		Destroy(gameObject);}
		
		
	}
	
	
}
