/*
 * Pushes rigidbodies away from boomPos when the middle mouse button is released: each collider
 * inside boomRadius that has a Rigidbody2D gets an outward impulse that fades with distance, plus
 * an upward impulse.
 */
using UnityEngine;


public class MassExplosion : MonoBehaviour
{
	public float boomForce;
	public float boomRadius;
	public Transform boomPos;
	public float upBoom;
	private Rigidbody2D body;

	void Start ()
	{
		Debug.Log("MassExplosion is on "+name);
	}
	
	void Update ()
	{

		if (Input.GetMouseButtonUp(2))
			{

						Collider2D[] col = Physics2D.OverlapCircleAll(boomPos.position,boomRadius);
						foreach(Collider2D nearbyObject in col)
								{
									Debug.Log("1"+nearbyObject);
									if(nearbyObject.GetComponent<Rigidbody2D>()==null)
										continue;
										Vector2 distance=(nearbyObject.transform.position-boomPos.position);
										// Falloff is 1 at the centre and 0 at the edge; with
										// radius 4, an object 3 units away gets 0.25 of boomForce.
										float force=(1-(distance.magnitude/boomRadius));

										Vector3 boomVector=distance.normalized*boomForce*force;
										nearbyObject.GetComponent<Rigidbody2D>().AddForce(boomVector,ForceMode2D.Impulse);
										Debug.Log("5"+distance.normalized);

										// The upward share depends only on upBoom and the radius,
										// not on distance: upBoom 2 with radius 4 gives 0.5 for
										// every object hit.
										float forceUp=(1-(upBoom/boomRadius));
										Vector3 upBoomVector=Vector2.up*boomForce*forceUp;
										nearbyObject.GetComponent<Rigidbody2D>().AddForce(upBoomVector,ForceMode2D.Impulse);
							
								}
			}

	}

	void addBoomForce()
	{

	}

	void AddExplosionForce()
	{
		Vector2 distance=(transform.position-boomPos.position);
		float force=(1-(distance.magnitude/boomRadius));
		
		body.AddForce(distance.normalized*boomForce*force);
	}

	void AddExplosionForceWithUp()
	{
		Vector2 distance=(transform.position-boomPos.position);
		float force=(1-(distance.magnitude/boomRadius));
		
		Vector3 boomVector=distance.normalized*boomForce*force;
		body.AddForce(boomVector);

		float forceUp=(1-(upBoom/boomRadius));
		Vector3 upBoomVector=Vector2.up*boomForce*forceUp;
				body.AddForce(upBoomVector);
	}
}
