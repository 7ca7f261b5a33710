/*
 * Runs a timed fire hazard that snaps to a fixed height on Start, burns for five seconds, idles
 * for five more, then destroys itself. FireMe drives SetOnFire, Update copies it onto every child
 * emitter, and OnTriggerStay2D hurts overlapping simpleLife objects only while it is set.
 */
using UnityEngine;
using System.Collections;

public class FlamCont : MonoBehaviour {
public bool SetOnFire;
ParticleEmitter[] fires;
simpleLife Life;
bool Seted;
	void Start () 

	{
		fires=gameObject.GetComponentsInChildren<ParticleEmitter>();
		StartCoroutine (FireMe ());
		transform.position=new Vector3(transform.position.x, -11.27f, 0);
		transform.eulerAngles=new Vector3(0, 0, 0);;
	}
	


	void Update () {

		foreach (ParticleEmitter fire in fires)
		{
			            if (Seted==false) {
				fire.GetComponent<Renderer>().sortingLayerName="ForGround";
				fire.GetComponent<Renderer>().sortingOrder=-3;
				    }

			if (SetOnFire)
				fire.emit=true;
			else
				     fire.emit=false;
		}
		// Setting Seted here makes the sorting-layer setup above run only on the first frame.
		Seted=true;

	}

	IEnumerator FireMe()
	{
		SetOnFire=true;
		yield return new WaitForSeconds(5f);
		SetOnFire=false;
		yield return new WaitForSeconds(5f);
		Destroy(gameObject);

	}

	void OnTriggerStay2D(Collider2D Other)
		{
		Life=Other.GetComponent<simpleLife>();
		if (Life && SetOnFire)
			{
			Life.ohh=0.3f;
			Life.lifeHit();
			}

		}
}
