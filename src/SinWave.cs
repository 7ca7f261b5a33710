/*
 * Bobs the object up and down on a sine wave while the parent Moving component reports a positive
 * speed, and tilts it by comparing its world height with the previous frame's. A rising object
 * eases toward +15 degrees about z and a falling one toward -10. Objects whose name contains
 * "Znana" also swap which of their own renderer and zananaDown's renderer is shown. lastPos
 * carries the height from one frame to the next.
 */
using UnityEngine;

public class SinWave : MonoBehaviour
{
	/// <summary>
	/// Found in Start on this object or a parent; Update needs it every frame.
	/// </summary>
	private Moving Moving;

	public float bobSpeed = 1.0f;
	public float bobHeight = 0.5f;

	private Vector3 lastPos;

	private Quaternion RotateToo;
	private Quaternion finalRot;

	private float speedOfRotatin = 1.5f;

	public Transform zananaDown;
	// Use this for initialization
	void Start ()
	{
		Moving	= gameObject.GetComponentInParent<Moving>();

		// Each copy gets its own speed in 0.7 to 1.3 and height in 0.3 to 0.7 from the defaults.
		bobSpeed += Random.Range(-0.3f, 0.3f);
		bobHeight += Random.Range(-0.2f, 0.2f);
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (Moving.Movingspeed > 0)
		{
			// Local position, so the bob is relative to the parent; a height of 0.5 swings y
			// between -0.5 and 0.5.
			transform.localPosition = new Vector3(0, Mathf.Sin(Time.time * bobSpeed) * bobHeight, 0);
		}
		Vector3 newPos = transform.position;
		if (newPos.y > lastPos.y) {
			if (gameObject.name.Contains("Znana")) {
				Color col = GetComponent<Renderer>().material.color;
				Color colDown = zananaDown.GetComponent<Renderer>().material.color;
				if (colDown.a > 0)
				{
					GetComponent<Renderer>().enabled = true;
					zananaDown.GetComponent<Renderer>().enabled = false;
				}
			} else {
				finalRot = transform.rotation;
				RotateToo = Quaternion.Euler(0, 0, 15);
				RotateToo.x = 0;
				RotateToo.y = 0;
				// The lerp factor is 1.5 × deltaTime, about 0.025 at 60 fps, so the tilt eases in.
				transform.rotation = Quaternion.Lerp(transform.rotation, RotateToo, speedOfRotatin * Time.deltaTime);
			}
		} else if (newPos.y < lastPos.y) {
			if (gameObject.name.Contains("Znana")) {
				Color col = GetComponent<Renderer>().material.color;
				Color colDown = zananaDown.GetComponent<Renderer>().material.color;
				if (col.a > 0)
				{
					GetComponent<Renderer>().enabled = false;
					zananaDown.GetComponent<Renderer>().enabled = true;
				}
			}
			// Falling objects, Znana ones included, tilt toward -10.
			RotateToo = Quaternion.Euler(0, 0, -10 );
			transform.rotation = Quaternion.Lerp(transform.rotation, RotateToo, speedOfRotatin * Time.deltaTime);
		}
		lastPos = newPos;

	}
}
