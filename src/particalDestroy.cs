/*
 * Destroys its object when the name contains Boom, when emission that once rose above 5 drops to
 * 0, or when no Shooting remains on it or its children. In each case it first waits one particle
 * lifetime so live particles can fade.
 */
using UnityEngine;
using System.Collections;

public class particalDestroy : MonoBehaviour {
	Shooting ShootingWpn;
	ParticleSystem ThePart;
	bool haveParticle;
	bool ParticleStart;

	void Start () {
		ThePart=gameObject.GetComponentInChildren<ParticleSystem> ();
		if (ThePart) haveParticle=true;
		if (name.Contains("Boom"))StartCoroutine (TheEnder());
		ShootingWpn=gameObject.GetComponentInChildren<Shooting> ();
	}

	void Update () {
		if (haveParticle && ParticleStart && ThePart.emissionRate==0)
			StartCoroutine (TheEnder ());
		if (haveParticle && ThePart.emissionRate>5)
			ParticleStart=true;
		if (!ShootingWpn)
			StartCoroutine (TheEnder ());
		
		
	}
	
		IEnumerator TheEnder()
	{
		float Timer = haveParticle ? ThePart.startLifetime : 0;
		yield return new WaitForSeconds (Timer) ;
		DestroyObject (gameObject);
	}
}
