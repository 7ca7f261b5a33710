/*
 * Moves its object left each frame at Movingspeed until a Ground trigger stops it or its
 * simpleLife reaches zero. Start finds TheGameNeeds by name and, for objects whose name contains
 * Znana2, picks speed and SinWave bobbing from its Level. Objects tagged tank that have a
 * rigidbody also get a random sideways and upward impulse roughly every 0.1 seconds, paced by
 * IngenChaker.
 */
using UnityEngine;
using System.Collections;

public class Moving : MonoBehaviour {
public float Movingspeed;
simpleLife simpleLife;
Animator walk;
bool dead;
bool IngenShake=true;
TheGameNeeds TheGameNeeds;
SinWave SinWave;

	void Start () {
		simpleLife=gameObject.GetComponent<simpleLife>();
		walk= gameObject.GetComponentInChildren<Animator>();
		SinWave = gameObject.GetComponentInChildren<SinWave>();
		GameObject GameNeeds;
		GameNeeds = GameObject.Find ("TheGameNeeds");
		TheGameNeeds = GameNeeds.GetComponent<TheGameNeeds> ();
		if (walk) 
		   {
			walk.enabled=true;
		   }
		// Znana2 objects at Level above 20 keep their inspector values.
		if (name.Contains("Znana2")&&TheGameNeeds.Level<5)
		   {
			Movingspeed=1.5f;
			SinWave.bobSpeed=1f;
			SinWave.bobHeight=1.5f;
		   }
		else if (name.Contains("Znana2")&&TheGameNeeds.Level>=5&&TheGameNeeds.Level<10)
		    {
			Movingspeed=3f;
			SinWave.bobSpeed=1.5f;
			SinWave.bobHeight=2f;
		    }
		else if (name.Contains("Znana2")&&TheGameNeeds.Level>=10&&TheGameNeeds.Level<15)
		{
			Movingspeed=4f;
			SinWave.bobSpeed=2f;
			SinWave.bobHeight=3f;
		}
		else if (name.Contains("Znana2")&&TheGameNeeds.Level>=15&&TheGameNeeds.Level<=20)
		{
			Movingspeed=5f;
			SinWave.bobSpeed=2.5f;
			SinWave.bobHeight=4f;
		}
	}


	void OnTriggerEnter2D(Collider2D other)
	{

		if (other.tag=="Ground")
		{
			Movingspeed=0;
		}
		
	
	}




	void Update () {

		if (dead == false) {
						if (walk) {
			walk.enabled=true;
		}
			} else if (dead == true) {
						// A dead object with no Animator is destroyed one second later, but only
						// if its name contains Znana2 or helicopter.
						if (walk) {
			walk.enabled=false;
						} else if (name.Contains ("Znana2") || name.Contains ("helicopter")) {
			Destroy (gameObject, 1f);
				}
			}








		if (simpleLife && simpleLife.life<=0) 
		{
			dead=true;
			Movingspeed=0;
		}
		else
		{


						transform.Translate (-(Movingspeed) * Time.deltaTime, 0, 0);
						// IngenChaker clears IngenShake for 0.1 seconds, so this impulse is not
						// applied every frame.
						if (IngenShake == true && GetComponent<Rigidbody2D>()==true && gameObject.tag=="tank") {
								GetComponent<Rigidbody2D>().AddForce (new Vector2 (Random.Range ((GetComponent<Rigidbody2D> ().mass) / 2, -(GetComponent<Rigidbody2D> ().mass) / 2), (GetComponent<Rigidbody2D> ().mass) * 3), ForceMode2D.Impulse);
								StartCoroutine (IngenChaker ());
		}	       }



	}

		IEnumerator IngenChaker()
	{
		IngenShake=false;
				yield return new WaitForSeconds (0.1f);
		IngenShake=true;
	}




}
