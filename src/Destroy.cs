/*
 * Destroys its object DestroyAfter seconds after Start; zero or negative values fall back to three
 * seconds.
 */
using UnityEngine;
using System.Collections;

public class Destroy : MonoBehaviour {

	public float DestroyAfter;
	// Use this for initialization
	void Start () {
	
		if (DestroyAfter<=0){DestroyAfter=3;}
		StartCoroutine(Destroing());
	}
	
	// Update is called once per frame
	void Update () {
	
	}


	IEnumerator Destroing(){
		yield return new WaitForSeconds(DestroyAfter);
		Destroy(gameObject);
	}
}
