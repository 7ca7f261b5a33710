/*
 * Tracks a health value for a game object and turns damage into visual wear, smoke and finally
 * death. Start copies OrgLife into life, raising it to 100 if lower, and caches the parent and
 * child simpleLife components. Update polls life every frame: it swaps in child renderers named
 * "2" and "3" as health falls to half and then to zero, and starts Dieing once life reaches zero
 * or a key child dies. Dieing ends the object in one of three ways: an instant explosion for
 * objects with a SinWave, an explosion for BoomAble objects, or a hidden renderer, a sound event
 * and a 1.2 second delay before destruction. Trigger callbacks apply weapon damage and track fire
 * contact, and collision callbacks keep Coll current for the stand-up check.
 */
using System.Collections;
using UnityEngine;

public class simpleLife : MonoBehaviour {
	public float OrgLife;
	public float life = 100f;
	public float ohh;
	public GameObject HeadShootFx;
	/// <summary>
	/// Set while any collision persists and cleared when one ends, so the stand-up check only runs
	/// while touching something.
	/// </summary>
	bool Coll;
	public bool BoomAble;
	GameObject BoomFire;
	public GameObject BoomFire_Pref;
	public ParticleSystem particle, particle2, SmookingParticle;
	public int SmookingRate = 50;
	public string LayerName;
	public int sortingOrder;
	public string  SmookingLayerName;
	public int SmookingOrder;
	Transform particlePos, particlePos2, SmookingPos;
	float Mass;
	float VxBr, VxAf,VyBr, VyAf;
	float HITx, HITy, HIT;
	simpleLife CsimpleLife;
	Renderer[] gameRenderer;
	simpleLife[] CsimpleLifes;
	simpleLife BabaLife;
	Renderer S2, S3;

	bool boomed;
	bool IamUp;
	bool hasChild;
	bool theGameStart;
	bool isChildDead;
	Moving Moving;
	SinWave SinWave;
	bool Deing;
	bool Destroing;
	bool firedeath;
	Renderer Armor;
	// Use this for initialization
	void Start () {
		SinWave = gameObject.GetComponent<SinWave>();
		if(SinWave){
			Moving = gameObject.GetComponentInParent<Moving>();
		}
		StartCoroutine(EscapeTheStarter ());
		life = OrgLife;
		Mass = GetComponent<Rigidbody2D>().mass;
		// GetComponentInParent also searches this object itself, so BabaLife can be this same
		// component.
		BabaLife = GetComponentInParent<simpleLife>();
		CsimpleLifes = GetComponentsInChildren<simpleLife>();
		// hasChild is overwritten on each pass, so only the last component in the array decides
		// it: true when that component's object name differs from this object's name.
		foreach (simpleLife CsimpleLife in CsimpleLifes){
			if(gameObject.name != CsimpleLife.gameObject.name){
				hasChild = true;
			}
			else{
				hasChild = false;
			}
		}
		// life is reassigned here because it was copied before the clamp; for example, OrgLife 40
		// becomes 100 and life restarts at 100.
		if(OrgLife < 100){
			OrgLife = 100;
			life = OrgLife;
		}
		if(particle){
			particle.GetComponent<Renderer>().sortingLayerName = LayerName;
			particle.GetComponent<Renderer>().sortingOrder = sortingOrder;
		}
		if(SmookingParticle){
			SmookingParticle.GetComponent<Renderer>().sortingLayerName = SmookingLayerName;
			SmookingParticle.GetComponent<Renderer>().sortingOrder = SmookingOrder;
			// Smoke starts switched off; Update raises it to SmookingRate once life drops to half.
			SmookingParticle.emissionRate = 0;
		}
	}
	
	// Update is called once per frame
	void Update () {
		// The anchors are found by name in the child loop further down, so particles start
		// following them from the frame after lookup.
		if(particle && particlePos){
			particle.transform.position = particlePos.position;
		}
		if(particle2 && particlePos2){
			particle2.transform.position = particlePos2.position;
		}
		// Alpha drops 0.01 per frame, so a fully opaque object fades in about 100 frames before
		// being destroyed.
		if(Destroing){
			Color Color = GetComponent<Renderer>().material.color;
			if(Color.a>0){
			
				Color.a -= 0.01f;
				GetComponent<Renderer>().material.color = Color;
			}
			else{
				Destroy(gameObject);
			}
		}
		// StartCoroutine runs Dieing up to its first yield at once, which sets Deing, so this loop
		// starts at most one coroutine even if several children are dead.
		if( hasChild & !Deing){
			foreach (simpleLife CsimpleLife in CsimpleLifes){
				if(!Deing && CsimpleLife && CsimpleLife.life <= 0 
					&& CsimpleLife.gameObject.tag != "NotVIP"){
					StartCoroutine(Dieing());
				}
			}
		}
		if(life <= 0){
			life = 0;
			if(!Deing){
				StartCoroutine(Dieing());
			}
		}
		// Stand-up only applies to live "week" objects in contact and tilted more than 20 degrees
		// either way; for example, z = 90 triggers it, while z = 10 or 350 does not. IamUp blocks
		// repeat starts during the 3 second wait.
		if(Coll && life>0 && gameObject.tag == "week"){
			if(transform.eulerAngles.z < 340f){
				
				if(transform.eulerAngles.z > 20f && !IamUp){
					StartCoroutine(StandUp());
				}
			}
		}
		foreach(Transform GoT in transform){

			// For OrgLife 100, life 50 down to just above 0 shows child "2" and hides this
			// renderer; at 0, "2" is hidden and "3" shown instead.
			if(life<= OrgLife/2){
				gameRenderer = gameObject.GetComponentsInChildren<Renderer>();
				foreach (Renderer GoR in gameRenderer){
					if(life<= OrgLife/2 && life>0 ){
						if(GoR.gameObject.name == "2"){
							GoR.enabled = true;
							GetComponent<Renderer>().enabled = false;
						}
						if(SmookingParticle && SmookingParticle.emissionRate != SmookingRate){
							SmookingParticle.emissionRate = SmookingRate;
						}
					}
					else if(life <= 0){
						if(GoR.gameObject.name == "2"){
							GoR.enabled = false;
						}
						if(GoR.gameObject.name == "3"){
							GoR.enabled = true;
							GetComponent<Renderer>().enabled = false;
						}
						if(SmookingParticle && SmookingParticle.emissionRate != SmookingRate){
							SmookingParticle.emissionRate = SmookingRate;
						}
					}
					else if(Destroing){
						Color Color = GoR.material.color;
						if(Color.a>0){
						
							Color.a -= 0.01f;
							GoR.material.color = Color;
						}
						else{
							Destroy(gameObject);
						}
					}
				
					
				}
			}
			
			// Anchors are looked up lazily by child name, and the first match is kept.
			if(GoT.name ==  "particlePos"){
				if(!particlePos){
					particlePos = GoT.gameObject.GetComponent<Transform>();
				}
			}
			if(GoT.name ==  "particlePos2"){
				if(!particlePos2){
					particlePos2 = GoT.gameObject.GetComponent<Transform>();
				}
			}
			if(GoT.name ==  "SmookingPos"){
				if(!SmookingPos){
					SmookingPos = GoT.gameObject.GetComponent<Transform>();
				}
			}
			if(GoT.name ==  "Armor"){
				if(!Armor){
					Armor = GoT.gameObject.GetComponent<Renderer>();
				}
			}
		}
	}
	
	        

	/// <summary>
	/// After 3 seconds the object is lifted 0.5 units and its rotation, and that of each child
	/// simpleLife, is reset to upright.
	/// </summary>
	public IEnumerator StandUp() {
		IamUp = true;
		yield return new WaitForSeconds(3f);
		transform.position = new Vector3(transform.position.x, transform.position.y+0.5f, transform.position.z);
		transform.eulerAngles = new Vector3(0f, 0f, 0f);
		if(hasChild){
			foreach (simpleLife CsimpleLife in CsimpleLifes){
				if(CsimpleLife) CsimpleLife.gameObject.transform.eulerAngles = new Vector3(0f, 0f, 0f);
			}
		}
		IamUp = false;
	}
	
	public IEnumerator Dieing() {
		// Colliders are disabled first so a dying "week" object takes no further hits or contacts.
		if(gameObject.tag == "week"){
			Collider2D[] GetColliders = GetComponents<Collider2D>();
			for(int i = 0; i < GetColliders.Length; i++){
				GetColliders[i].enabled = false;
			}
		}
		Deing = true;
		if(particle){
			particle.emissionRate = 0f;
		}
		if(particle2){
			particle2.emissionRate = 0f;
		}
		// Objects with a SinWave get gravity and physics back and are replaced at once by the
		// explosion prefab.
		if(SinWave){
			GetComponent<Rigidbody2D>().gravityScale = 1f;
			GetComponent<Rigidbody2D>().isKinematic = false;
			SinWave.enabled = false;
			BoomFire= Instantiate(BoomFire_Pref, transform.position, transform.rotation);
			boomed = true;
			Destroy(gameObject);
		}
		
	

	
		else if(BoomAble && !boomed){
			WheelJoint2D[] Wheels = gameObject.GetComponentsInChildren<WheelJoint2D>();
			foreach (WheelJoint2D Wheel in Wheels){
				Wheel.useMotor = false;
			}
			BoomFire= Instantiate(BoomFire_Pref, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);
			boomed = true;
			Destroing = true;
			Destroy(gameObject);
		}
		else{
			if(gameObject.tag == "week"){
				BoomFire= Instantiate(BoomFire_Pref, new Vector3(transform.position.x, transform.position.y, 0), transform.rotation);
				// The sound event depends on whether the object died inside a "fire" trigger and
				// on which soldier name its object name contains.
				if(!firedeath){
					if (gameObject.name.Contains ("soljer1")){
						
						
						Fabric.EventManager.Instance.PostEvent("Soljers/solj1/die", gameObject);
					}
					else if (gameObject.name.Contains ("soljer2")){
						
						Fabric.EventManager.Instance.PostEvent("Soljers/solj2/die", gameObject);
					}
					else if (gameObject.name.Contains ("soljer3")){
						
						
						Fabric.EventManager.Instance.PostEvent("Soljers/solj3/die", gameObject);
					}
				}
				else{
					if (gameObject.name.Contains ("soljer1")){
						
						
						Fabric.EventManager.Instance.PostEvent("Soljers/solj1/fire", gameObject);
					}
					else if (gameObject.name.Contains ("soljer2")){
						
						Fabric.EventManager.Instance.PostEvent("Soljers/solj2/fire", gameObject);
					}
					else if (gameObject.name.Contains ("soljer3")){
						
						
						Fabric.EventManager.Instance.PostEvent("Soljers/solj3/fire", gameObject);
					}
				}
			}
			// The renderer and armor are hidden during the 1.2 second wait, leaving only the
			// spawned effect visible.
			GetComponent<Renderer>().enabled = false;
			if(Armor){
				Armor.enabled = false;
			}
			yield return new WaitForSeconds(1.2f);
			Destroing = true;
			Destroy(gameObject);
		}
	}
	/// <summary>
	/// Subtracts whatever ohh holds, so the caller must set ohh first.
	/// </summary>
	public void lifeHit(){
		life -= ohh;
	}
	public void lifeHitOnColl(){
		life -= ohh;
	}
	void OnTriggerEnter2D(Collider2D other){
		// A weapon hit sets ohh to 40 just for this call and then zeroes it; for example, life 100
		// goes to 60, 20, then 0 after a third hit, clamped by Update. The effect spawns 3 units
		// above the weapon.
		if(other.gameObject.tag == "weapon" && life>0 && gameObject.tag == "week"){
			ohh = 40;
			lifeHit();
			ohh = 0f;
			Quaternion HeadShot = Quaternion.Euler(0,0,0);
			Instantiate (HeadShootFx, other.transform.position+new Vector3(0,3,0) , HeadShot);
		}
		else if(gameObject.tag == "Plan" && !boomed){
			Debug.Log("Plan");
			if (other.tag == "Ground") {
				Moving.Movingspeed = 0;
				BoomFire= Instantiate(BoomFire_Pref, transform.position, transform.rotation);
				Destroy(gameObject);
				boomed = true;
				Destroing = true;
			}
		}
		else if(other.gameObject.tag == "fire" && gameObject.tag == "week"){
			firedeath = true;
		}
	}
	void OnTriggerExit2D(Collider2D other){
		if(other.gameObject.tag == "fire" && gameObject.tag == "week"){
			firedeath = false;
		}
	}
	void OnCollisionExit2D(Collision2D coll) {
		Coll = false;
	}
	
	void OnCollisionStay2D(Collision2D coll) {
		Coll = true;

	}
	
	IEnumerator EscapeTheStarter(){
		yield return new WaitForSeconds(0.5f);
		theGameStart = true;
	}
}
