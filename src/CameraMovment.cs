/*
 * Shakes the camera about where it rests, by up to MaxShake on each axis, for ShakeTime seconds,
 * then puts it back. DoShake and Shooting set both fields and call DoShake; a call while a shake
 * runs lengthens it rather than starting another.
 */
using UnityEngine;
using System.Collections;

public class CameraMovment : MonoBehaviour {

	public float MaxShake;
	public float ShakeTime;

	private float ShakeEnd;
	private bool Shaking;

	public void DoShake(){
		ShakeEnd = Time.time + ShakeTime;
		if (!Shaking) {
			StartCoroutine(Shake());
		}
	}

	IEnumerator Shake(){
		Shaking = true;
		Vector3 RestPos = transform.localPosition;
		while (Time.time < ShakeEnd) {
			transform.localPosition = RestPos + new Vector3(Random.Range(-MaxShake, MaxShake), Random.Range(-MaxShake, MaxShake), 0);
			yield return null;
		}
		transform.localPosition = RestPos;
		Shaking = false;
	}
}
