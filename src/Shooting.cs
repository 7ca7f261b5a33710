/*
 * A projectile's life cycle, from aiming through launch to explosion. Before launch, Update or
 * MouseDrag puts it at a weapon anchor, turns it toward the pointer, clamps the angle and derives
 * Force from the pointer distance. MouseUp gives it an impulse, runs Reloader for recoil, reload
 * and launch audio, and starts a timer that destroys a shot that never hits. The first collision
 * records the target, plays a hit sound and starts BoomBoom, which deals direct and radial damage,
 * spawns effects, pushes dead bodies, shakes the camera and destroys the object. The flags
 * lunched, hitted and ItsUsed gate these phases, and the weapon category comes from exact
 * GameObject names and tags.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Shooting : MonoBehaviour {
	public float Force;
	Vector3 touchcoordinates;
	Vector3 myPos;
	/// <summary>
	/// Set true by OnMouseDown and MouseDrag, and cleared by OnMouseUp and MouseUp.
	/// </summary>
	public bool tuch;

	public ParticleSystem particle;
	public int EmtRate;
	public string LayerName;
	/// <summary>
	/// False while aiming; MouseUp sets it, or Start sets it at once for the "Power" tag.
	/// Collisions are ignored until it is true.
	/// </summary>
	public bool lunched;
	public Transform TheParticlePos;
	public GameObject ShootFx;
	public Transform ShootFxPos;

	public float boomForce;
	public float reloadTime;
	public float boomRadius;
	public float upBoom;
	public float boomPower;
	simpleLife simpleLife;
	simpleLife HittedLife;
	public float WaitForBoom;
	
	public bool gravaty;
	public float FireSpeed;

	public bool GroundFire;
	public GameObject GroundFlam;
	public Transform TheBoomPos;

	public float ShakerTime;
	public float Shaker;

	/// <summary>
	/// Set by the first collision; it stops flight rotation and keeps endingTheFire from destroying
	/// the object.
	/// </summary>
	bool hitted;
	/// <summary>
	/// Makes the collision handling one-shot; BoomBoom also sets it.
	/// </summary>
	bool ItsUsed;
	/// <summary>
	/// Position from the previous frame, used to orient the projectile along its path.
	/// </summary>
	Vector3 lastPos;
	Quaternion RotateToo, finalRot;
	float theZ;
	GameObject thatHetted;
	float speedOfRotatin = 1.5f;
	public bool BoomFire;
	public GameObject RocketBoom_Pref, Blood_Pref;
	GameObject RocketBoom;
	float centerDiff, colliderDiff, rayDist1, rayDist2;
	RaycastHit rayHit;
	
	public Vector2 PosOfShoot;
	GameObject Aimer;
	bool DirectShoot;
	Vector2 dir;
	
	TheGameNeeds TheGameNeeds;
	UIControl UIControl;
	bool noRot;
	CameraMovment CameraMovment;
	
	public string theHitAudio;
	public GameObject TheAudioPos;
	AudioManger AudioManger;
	/// <summary>
	/// Counts simpleLife targets this projectile brings to life &lt;= 0; BoomBoom copies it to
	/// TheGameNeeds.Deads.
	/// </summary>
	int AllDeads;
	public GameObject DeadsConFx;
	
	Rigidbody2D Rig;
	/// <summary>
	/// Spawn anchor found only for three instance names; pointer aiming in Update runs only when it
	/// was found.
	/// </summary>
	GameObject InsPos;
	
	
	
	
	void  Start (){
		
		var TheGameNeedsObj = GameObject.Find ("TheGameNeeds");
		if(TheGameNeedsObj)
			TheGameNeeds = TheGameNeedsObj.GetComponent <TheGameNeeds>();

		var UIPanel = GameObject.Find ("UIPanel");
		if(UIPanel)
			UIControl = UIPanel.GetComponent <UIControl>();
		
		Rig = GetComponent <Rigidbody2D> ();
		// Sets the selected category by exact instance name; a name not listed leaves theSelected
		// unchanged.
		if(gameObject.name == "Graned(Clone)" ||gameObject.name == "Rocket_M75" || gameObject.name == "Rocket_R200(Clone)" || gameObject.name == "Rocket_Black(Clone)")
		{
			TheGameNeeds.theSelected = "Rocket";
		}
		else if(gameObject.name == "GunPolt(Clone)" ||gameObject.name == "AkPolt(Clone)"  ||gameObject.name == "Qhool_Bullet" || gameObject.name == "Gun500_Bullet")
		{
			TheGameNeeds.theSelected = "Gun";
			// Gun bullets stay invisible while aiming; MouseUp turns the renderer back on.
			GetComponent <Renderer>().enabled = false;

		}
		else if(gameObject.name == "Cornet(Clone)" ||gameObject.name == "Rpg(Clone)"  ||gameObject.name == "Death(Clone)")
		{
			TheGameNeeds.theSelected = "Lucher";
		}
		
		if (particle) {
			// The trail stays silent until MouseUp sets it to EmtRate.
			particle.emissionRate = 0;
			particle.GetComponent<Renderer>().sortingLayerName = LayerName;
		}
		UIControl.AnyClick ();
		
		var AudioMangerObj = GameObject.Find ("AudioManger");
		AudioManger = AudioMangerObj.GetComponent <AudioManger>();
		
		var MainCameraObj = GameObject.Find ("Main Camera");
		CameraMovment = MainCameraObj.GetComponent <CameraMovment>();
		
		// The collider stays off while aiming so the projectile can't hit anything at the anchor.
		// "Power" objects skip aiming: they start launched, with the collider on and no flight
		// rotation.
		GetComponent <Collider2D> ().enabled = false;
		noRot = false;
		if(gameObject.tag == "Power")
		{
			lunched = true;
			GetComponent <Collider2D> ().enabled = true;
			noRot = true;
		}
		tuch = false;
		myPos = transform.position;

		
		if(gameObject.name == "GunPolt(Clone)")
		{
			var TheGunPos = GameObject.Find ("TheGunPos");
			if(TheGunPos)
				InsPos = TheGunPos;
		}
		else if(gameObject.name == "AkPolt(Clone)")
		{
			var TheAkPos = GameObject.Find ("TheAkPos");
			if(TheAkPos)
				InsPos = TheAkPos;
		}
		else if(gameObject.name == "Cornet(Clone)")
		{
			var CornetPos = GameObject.Find ("CornetPos");
			if(CornetPos)
				InsPos = CornetPos;
		}

	}
	
	
	
	
	void  Update (){
		if (particle) {
			particle.transform.position = transform.position;
		}


		// This starts a new BoomBoom coroutine on every frame for as long as BoomFire stays true.
		if (BoomFire) {
			StartCoroutine(BoomBoom());
		}
		

		// Aims only before launch, while the left button is held, and when an anchor exists.
		if (!lunched && Input.GetMouseButton (0) && InsPos) {

		
			Vector3 target;
			
			// Presses in the leftmost 15% of the viewport (x from 0 to 1) are ignored.
			if(Camera.main.ScreenToViewportPoint(Input.mousePosition).x < .15f)
			{
				return ;
			}
			
			transform.position = InsPos.transform.position;
			target = Input.mousePosition; target.z = 0;
			Vector3 objectPos = Camera.main.ScreenToWorldPoint (target);
			var ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		    // Looks along the camera ray with -forward as up, then keeps only the z rotation so
		    // the object stays in the 2D plane.
		    transform.LookAt(ray.GetPoint(1000),-Vector3.forward);
		
			transform.eulerAngles = new Vector3 (0,0,transform.eulerAngles.z);
			var direction = objectPos - transform.position;
			
			// The impulse grows with the pointer's distance from the anchor. For example, 4 units
			// at mass 2 gives 4 * 2 * 1.5 = 12.
			Force = direction.magnitude * Rig.mass *1.5f;
			
			// Clamps the aim: 150° snaps to 220°, and 50° or 355° snaps to 350°. 300° and 225°
			// stay as they are, and so do exactly 0° and 100°, because the comparisons are strict.
			if(transform.eulerAngles.z < 230 ||transform.eulerAngles.z > 350)
			{
				if(transform.eulerAngles.z < 220)
				{
					if(transform.eulerAngles.z >0)
					{
						if(transform.eulerAngles.z > 100)
						{
							transform.eulerAngles = new Vector3(0,0,220);
						}
					}
				}
				if(transform.eulerAngles.z > 350 && transform.eulerAngles.z < 360 || transform.eulerAngles.z < 100 && transform.eulerAngles.z > 0)
				{
					transform.eulerAngles = new Vector3(0,0,350);
				}
				
			}
			

		}

		else if (lunched) {
			// This local hides the field myPos for the rest of the branch.
			Vector3 myPos = transform.position;
			
			// Both branches do the same work and differ only in the sign of the vertical move, so
			// a frame with no vertical change leaves the rotation as it is. The vector back to the
			// previous position, passed through LookRotation and eulerAngles.x - 90, sets z to
			// follow the arc. Only gravity shots that are not "Power" and have not hit anything
			// turn this way.
			if(myPos.y > lastPos.y && lunched && !hitted && gravaty && !noRot)
			{
				lastPos.z = 0;
				var rotate = lastPos - transform.position;
				var rot = Quaternion.LookRotation(rotate);
				transform.rotation = rot;
				transform.eulerAngles = new Vector3 (0, 0, transform.eulerAngles.x- 90);
			}
			if(myPos.y < lastPos.y && lunched && !hitted && gravaty && !noRot)
			{
				lastPos.z = 0;
				var rotate = lastPos - transform.position;
				var rot = Quaternion.LookRotation(rotate);
				transform.rotation = rot;
				transform.eulerAngles = new Vector3 (0, 0, transform.eulerAngles.x- 90);
			}
			lastPos = myPos;
		}
	}
	
	
	void OnMouseDown(){
		tuch = true;
	}
	/// <summary>
	/// Does the same aiming as Update, but finds the anchor again on each call and also handles
	/// Gun500_Bullet, for which Start sets no InsPos.
	/// </summary>
	public void MouseDrag(){
		tuch = true;
		if(!lunched)
		{
			Vector3 target;

		
			if(Camera.main.ScreenToViewportPoint(Input.mousePosition).x < .15f)
			{
				return ;
			}
			
			if(gameObject.name == "GunPolt(Clone)")
			{
				var TheGunPos = GameObject.Find ("TheGunPos");
				if(TheGunPos)
					transform.position = TheGunPos.transform.position;
			}
			else if(gameObject.name == "AkPolt(Clone)")
			{
				var TheAkPos = GameObject.Find ("TheAkPos");
				if(TheAkPos)
					transform.position = TheAkPos.transform.position;
			}
			else if(gameObject.name == "Cornet(Clone)")
			{
				var CornetPos = GameObject.Find ("CornetPos");
				if(CornetPos)
					transform.position = CornetPos.transform.position;
			}
			else if(gameObject.name == "Gun500_Bullet")
			{
				var The500 = GameObject.Find ("The500Pos");
				if(The500)
					transform.position = The500.transform.position;
			}
			target = Input.mousePosition; target.z = 0;
			Vector3 objectPos = Camera.main.ScreenToWorldPoint (target);
			var ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		    transform.LookAt(ray.GetPoint(1000),-Vector3.forward);
		
			transform.eulerAngles = new Vector3 (0,0,transform.eulerAngles.z);
			var direction = objectPos - transform.position;
			// Rig is fetched again here, so this works even if it runs before Start.
			Rig = GetComponent < Rigidbody2D > ();
			Force = direction.magnitude * Rig.mass *1.5f;
			
			if(transform.eulerAngles.z < 230 ||transform.eulerAngles.z > 350)
			{
				if(transform.eulerAngles.z < 220)
				{
					if(transform.eulerAngles.z >0)
					{
						if(transform.eulerAngles.z > 100)
						{
							transform.eulerAngles = new Vector3(0,0,220);
						}
					}
				}
				if(transform.eulerAngles.z > 350 && transform.eulerAngles.z < 360 || transform.eulerAngles.z < 100 && transform.eulerAngles.z > 0)
				{
					transform.eulerAngles = new Vector3(0,0,350);
				}
				
			}
		}
	}
		
		
	void OnMouseUp(){
		tuch = false;
	}
	
	/// <summary>
	/// Launches the projectile. It becomes visible, the trail starts, the muzzle effect spawns at
	/// ShootFxPos or at the projectile's own pose, the flags are set, reload starts and the
	/// collider turns on.
	/// </summary>
	public void MouseUp(){
		GetComponent <Renderer>().enabled = true;
		Debug.Log ("Fire!");
		if (particle) {
			particle.emissionRate = EmtRate;
		}
		if(ShootFx)
		{
			if(ShootFxPos)
			{
				Instantiate (ShootFx,ShootFxPos.position,ShootFxPos.rotation);
			}
			else
			{
				Instantiate (ShootFx,transform.position , transform.rotation);
			}
		}

        lunched = true;
		Reloader();
        tuch = false;
        GetComponent <Collider2D> ().enabled = true;
		
			// Gravity shots use the aimed Force along transform.up. Other shots ignore gravity and
			// get the fixed FireSpeed.
			if(gravaty)
			{
				Rig.gravityScale = 1;
				Rig.AddForce(transform.up*Force, ForceMode2D.Impulse); 
			}
			else if(!gravaty)
			{
				Rig.gravityScale = 0;
				Rig.AddForce(transform.up*FireSpeed, ForceMode2D.Impulse); 
			}


        StartCoroutine(endingTheFire());
	}


	/// <summary>
	/// Destroys a shot that never hit: after 3 s for non-gravity shots and after 6 s in total for
	/// gravity shots.
	/// </summary>
	IEnumerator endingTheFire(){
		
		
		yield return new WaitForSeconds(3f);
		
		if (lunched && !hitted && !gravaty) {
			// Destroy takes effect after the current frame, so the Reloader call that follows
			// still runs.
			Destroy(gameObject);
			Reloader();
		}
		
		yield return new WaitForSeconds(3f);
		if (lunched && !hitted && gravaty) {
			Destroy(gameObject);
			
			Reloader();
		}
	}

	public void OnDrawGizmos() {
		// Draws boomRadius, but the damage search in BoomBoom uses twice that radius.
		if (hitted) {
			Gizmos.color = Color.red;
			Gizmos.DrawWireSphere(transform.position, boomRadius);
			Gizmos.color = Color.white;
		}
	}

	void OnCollisionEnter2D(Collision2D coll){
		// Collisions before launch, and every collision after the first, are ignored.
		if (!lunched || ItsUsed) {
			return;
		}
		else{
			
				var CollObj = coll.gameObject;
				thatHetted = coll.gameObject;
				// HittedLife stays null when the hit object has no simpleLife.
				HittedLife = CollObj.GetComponent ("simpleLife") as simpleLife;
				HitSound ();
				// BoomBoom runs up to its first yield before the flags below are set. Everything
				// after WaitForBoom therefore sees hitted and ItsUsed as true.
				StartCoroutine (BoomBoom ());
				hitted = true;
				ItsUsed = true;
			
		}
	}


		/// <summary>
		/// Starts the hand recoil, then picks the UIControl reload coroutine (by name) and the
		/// Fabric launch or shot event from the weapon category. The "Power" tag counts as a
		/// rocket.
		/// </summary>
		void Reloader(){
			StartCoroutine (HandShake ());

			if (gameObject.name == "Graned(Clone)" || gameObject.name == "Rocket_M75" || gameObject.name == "Rocket_R200(Clone)" || gameObject.name == "Rocket_Black(Clone)" || gameObject.tag == "Power") {
				UIControl.StartCoroutine ("RocketReload");
				Fabric.EventManager.Instance.PostEvent ("M75/Lunch", gameObject);
			}else if(gameObject.name == "GunPolt(Clone)" ||gameObject.name == "AkPolt(Clone)" ||gameObject.name == "Qhool_Bullet" || gameObject.name == "Gun500_Bullet") {
				Debug.Log ("Gun Reload");
				UIControl.StartCoroutine("GunReload");
				if(gameObject.name == "GunPolt(Clone)")
				{
					Fabric.EventManager.Instance.PostEvent ("ShootFx/Gun");
				}else if(gameObject.name == "AkPolt(Clone)") {
					Fabric.EventManager.Instance.PostEvent ("ShootFx/Ak");
				}else if(gameObject.name == "Qhool_Bullet" || gameObject.name == "Gun500_Bullet") {
					Fabric.EventManager.Instance.PostEvent ("ShootFx/Qhool");
				}
			}else if(gameObject.name == "Cornet(Clone)" || gameObject.name == "Rpg(Clone)" ||gameObject.name == "Death(Clone)"){
				Fabric.EventManager.Instance.PostEvent ("Rpg/Lunch", gameObject);
				UIControl.StartCoroutine("LucherReload");
			}
			
	}

	/// <summary>
	/// Picks AudioManger.TheEventName from the weapon category and the hit object's tag, moves the
	/// sound source to the impact and plays it. Rockets and launchers first stop their launch
	/// sounds on this object.
	/// </summary>
	void HitSound(){

		if (gameObject.name == "GunPolt(Clone)" ||gameObject.name == "AkPolt(Clone)" ||gameObject.name == "Qhool_Bullet" || gameObject.name == "Gun500_Bullet") {
			if(thatHetted.tag == "week")
			{
				AudioManger.TheEventName = "Hit/Gun/Week";
			}
			else if(thatHetted.tag == "tank" || thatHetted.tag == "Plan")
			{
				AudioManger.TheEventName = "Hit/Gun/Tank";
			}
			else if(thatHetted.tag == "Ground")
			{
				AudioManger.TheEventName = "Hit/Gun/Sand";
			}
			else{
				AudioManger.TheEventName = "Hit/Gun/Sand";
			}
			
		}else if(gameObject.name == "Graned(Clone)" ||gameObject.name == "Rocket_M75"||  gameObject.name == "Rocket_R200(Clone)" || gameObject.name == "Rocket_Black(Clone)" ||gameObject.name == "Cornet(Clone)" || gameObject.name == "Rpg(Clone)" ||gameObject.tag == "Power" ||gameObject.name == "Death(Clone)")
		{
			Fabric.EventManager.Instance.PostEvent ("M75/Lunch", Fabric.EventAction.StopSound, gameObject);
			Fabric.EventManager.Instance.PostEvent ("Rpg/Lunch", Fabric.EventAction.StopSound, gameObject);
			if(thatHetted.tag == "tank" || thatHetted.tag == "Plan")
			{
				AudioManger.TheEventName = "Hit/Rocket/Tank";
			}
			else{
				AudioManger.TheEventName = "Hit/Rocket/Sand";
			}
				
		}
		
		AudioManger.TheSoundPos.transform.position = transform.position;
		AudioManger.AudioCaller ();
	}
	
	

	/// <summary>
	/// Recoil: each visible arm first resets to its rest localPosition, then moves -0.1, +0.05,
	/// +0.03 and +0.02 in x with 0.05 s between steps, a net move of zero, and resets again.
	/// FrontHand starts only after ArmWithGun has finished.
	/// </summary>
	IEnumerator HandShake(){
		var ArmWithGun = GameObject.Find ("ArmWithGun");
		if(ArmWithGun.GetComponent <Renderer>().enabled)
		{
			ArmWithGun.transform.localPosition= new Vector3(-.37f,.56f,0);
			ArmWithGun.transform.position = new Vector3(ArmWithGun.transform.position.x-0.1f,ArmWithGun.transform.position.y,ArmWithGun.transform.position.z);
			yield return new WaitForSeconds(0.05f);
			ArmWithGun.transform.position = new Vector3(ArmWithGun.transform.position.x+0.05f,ArmWithGun.transform.position.y,ArmWithGun.transform.position.z);
			yield return new WaitForSeconds(0.05f);
			ArmWithGun.transform.position = new Vector3(ArmWithGun.transform.position.x+0.03f,ArmWithGun.transform.position.y,ArmWithGun.transform.position.z);
			yield return new WaitForSeconds(0.05f);
			ArmWithGun.transform.position = new Vector3(ArmWithGun.transform.position.x+0.02f,ArmWithGun.transform.position.y,ArmWithGun.transform.position.z);
			ArmWithGun.transform.localPosition= new Vector3(-.37f,.56f,0);
		}
		var FrontHand = GameObject.Find ("FrontHand");
		if(FrontHand.GetComponent <Renderer>().enabled)
		{
			FrontHand.transform.localPosition= new Vector3(-.405f,.575f,0);
			FrontHand.transform.position = new Vector3(FrontHand.transform.position.x-0.1f,FrontHand.transform.position.y,FrontHand.transform.position.z);
			yield return new WaitForSeconds(0.05f);
			FrontHand.transform.position = new Vector3(FrontHand.transform.position.x+0.05f,FrontHand.transform.position.y,FrontHand.transform.position.z);
			yield return new WaitForSeconds(0.05f);
			FrontHand.transform.position = new Vector3(FrontHand.transform.position.x+0.03f,FrontHand.transform.position.y,FrontHand.transform.position.z);
			yield return new WaitForSeconds(0.05f);
			FrontHand.transform.position = new Vector3(FrontHand.transform.position.x+0.02f,FrontHand.transform.position.y,FrontHand.transform.position.z);
			FrontHand.transform.localPosition= new Vector3(-.405f,.575f,0);
		}

	}
	
	
	/// <summary>
	/// Waits WaitForBoom seconds, then applies damage to the directly hit object. Damage is given
	/// by writing simpleLife.ohh, calling lifeHit() and setting ohh back to 0.
	/// </summary>
	public IEnumerator BoomBoom(){
		yield return new WaitForSeconds (WaitForBoom);
		
		if(GroundFire)
		{
			if(thatHetted.tag == "Ground")
			{
				GameObject Insta = Instantiate (GroundFlam,transform.position , transform.rotation);
				// Each axis is scaled by a random factor from 0.7 to 1.3.
				Insta.transform.localScale = new Vector3(1+UnityEngine.Random.Range(-.3f,.3f),1+UnityEngine.Random.Range(-.3f,.3f),1);
			}
		}
		
		if(particle)
		{
			particle.emissionRate =0;
		}
		
		// Any exception in the direct-damage step is swallowed, so the explosion below still runs.
		try {
			
			// && binds tighter than ||, so the thatHetted check applies only to the Gun500_Bullet
			// test. Gun bullets deal boomPower to "week" targets and boomPower / 2.5 to objects
			// whose name contains "Znana".
			if (gameObject.name == "GunPolt(Clone)" ||gameObject.name == "AkPolt(Clone)" ||gameObject.name == "Qhool_Bullet" || gameObject.name == "Gun500_Bullet"  && thatHetted.gameObject) {
				
				if (thatHetted.tag == "week") {
					DirectShoot = true;
					if(HittedLife.life >0)
					{
						HittedLife.ohh = boomPower ;
						if (HittedLife.ohh < 0) {
							HittedLife.ohh = 0;
						}
						HittedLife.lifeHit ();
						if(HittedLife.life <= 0)
						{
							AllDeads += 1;
						}
							
						HittedLife.ohh = 0;
					}
						
				} else if(thatHetted.name.Contains("Znana"))
				{
					DirectShoot = true;
					if(HittedLife.life >0)
					{
						HittedLife.ohh = boomPower /2.5f;
						if (HittedLife.ohh < 0) {
							HittedLife.ohh = 0;
						}
						HittedLife.lifeHit ();
						if(HittedLife.life <= 0)
						{
							AllDeads += 1;
						}
							
						HittedLife.ohh = 0;
					}
				}

			} else if(WaitForBoom == 0 && HittedLife)
			{		
				if(thatHetted.tag == "week"){
					DirectShoot = true;
					if(HittedLife.life >0)
					{
						HittedLife.ohh = boomPower *2;
						if (HittedLife.ohh < 0) {
							HittedLife.ohh = 0;
						}
						HittedLife.lifeHit ();
						if(HittedLife.life <= 0)
						{
							AllDeads += 1;
						}
							
						HittedLife.ohh = 0;
					}
				}
				else
				{
					DirectShoot = true;
					if(HittedLife.life >0)
					{
						HittedLife.ohh = boomPower;
						if (HittedLife.ohh < 0) {
							HittedLife.ohh = 0;
						}
						HittedLife.lifeHit ();
						if(HittedLife.life <= 0)
						{
							AllDeads += 1;
						}
							
						HittedLife.ohh = 0;
					}
				}
				
				
			}
			
		} catch {
			
		}
		
		// The collider is turned off so nothing else can trigger a hit during the explosion.
		ItsUsed = true;
		gameObject.GetComponent <Collider2D> ().enabled = false;
		Vector3 PosOfShootV3;
		
		if(TheBoomPos)
			PosOfShootV3 = TheBoomPos.transform.position;
		else
			PosOfShootV3 = transform.position;
		
		PosOfShoot = new Vector2(PosOfShootV3.x,PosOfShootV3.y);
		
		
		// The explosion effect gets a random tilt between -30° and 30°.
		Quaternion TheRotation = Quaternion.Euler(0,0,UnityEngine.Random.Range(-30,30f));
		
		if(TheBoomPos)
		{
			RocketBoom = Instantiate (RocketBoom_Pref, TheBoomPos.position, TheRotation);
		}
		else
		{
			RocketBoom = Instantiate (RocketBoom_Pref, transform.position, TheRotation);
		}
		
		// When the direct "week" target died, RocketBoom is reassigned to the blood effect, so the
		// random scale below applies to the blood and not to the explosion.
		if(HittedLife && HittedLife.life <= 0 && thatHetted.tag == "week")
		{
			RocketBoom = Instantiate (Blood_Pref, transform.position, TheRotation);
			ParticleSystem BloodP = RocketBoom.GetComponent<ParticleSystem> ();
			BloodP.GetComponent<Renderer>().sortingLayerName = "ForGround";
			BloodP.GetComponent<Renderer>().sortingOrder = -3;
		}
			
		if(RocketBoom)
			RocketBoom.transform.localScale = new Vector3(1+UnityEngine.Random.Range(-.3f,.3f),1+UnityEngine.Random.Range(-.3f,.3f),1);
		
		// The search circle is 2 * boomRadius, but the falloff uses boomRadius. Bodies farther
		// away than boomRadius get k clamped to 0, and damage clamped to 0.
		var TheRadius = boomRadius* 2;
		Collider2D[] hitColliders = Physics2D.OverlapCircleAll(PosOfShootV3, TheRadius);
		
		
		
		foreach (var hitCollider in hitColliders)
		{
			
			var hitObj = hitCollider.gameObject;
			simpleLife = hitObj.GetComponent("simpleLife") as simpleLife;

			// Only objects that have both a simpleLife and a Rigidbody2D are affected.
			if (simpleLife == null)
			{
				continue;
			}

			if (hitCollider.GetComponent<Rigidbody2D>() == null)
			{
				continue;
			}
			dir = hitObj.transform.position - PosOfShootV3;
			
			
			// A ray from the center must reach this same collider. RaycastAll returns every
			// collider on the line, so objects in between don't shield it. dis is measured to the
			// hit point on the target's surface.
			RaycastHit2D[] hit = Physics2D.RaycastAll (PosOfShoot, dir, TheRadius);
			
			
			foreach(RaycastHit2D Ray in hit)
			{
				
				if (Ray.collider != null &&  Ray.collider == hitCollider)
				{
					
					float dis;
					
					if(TheBoomPos)
					{
						var disY = Mathf.Abs(Ray.point.y-TheBoomPos.transform.position.y);
						var disX = Mathf.Abs(Ray.point.x-TheBoomPos.transform.position.x);
						dis = Mathf.Sqrt(disY*disY + disX*disX);
					}
					else
					{
						var disY = Mathf.Abs(Ray.point.y-transform.position.y);
						var disX = Mathf.Abs(Ray.point.x-transform.position.x);
						dis = Mathf.Sqrt(disY*disY + disX*disX);
					}
					
					
					// Splash damage skips gun bullets and the directly hit object, which has
					// already taken direct damage.
					if(simpleLife && thatHetted && gameObject.name != "GunPolt(Clone)" && gameObject.name != "AkPolt(Clone)" && gameObject.name != "Qhool_Bullet" && gameObject.name != "Gun500_Bullet" && Ray.collider.gameObject != thatHetted)
					{
						if(simpleLife.gameObject.tag == "week" )
						{
							if(simpleLife.life >0)
							{
								// With boomRadius 3, dis 1.5 and boomPower 40, a "week" target
								// takes (1 - 0.5) * 40 / 4 = 5 and any other target takes 20.
								simpleLife.ohh = ((1-dis/boomRadius)) * boomPower /4;
								if (simpleLife.ohh < 0) {
									simpleLife.ohh = 0;
								}
								simpleLife.lifeHit ();
								if(simpleLife.life <= 0)
								{
									AllDeads += 1;
								}
									
								simpleLife.ohh = 0;
							}
						}
						else
						{
							
							if(simpleLife.life >0 )
							{
								simpleLife.ohh = ((1-dis/boomRadius)) * boomPower;
								if (simpleLife.ohh < 0) {
									simpleLife.ohh = 0;
								}
								simpleLife.lifeHit ();
								if(simpleLife.life <= 0)
								{
									AllDeads += 1;
								}
									
								simpleLife.ohh = 0;
							}
						}
						
					}
					
					var k = (1-dis/boomRadius);
					
					if(k < 0)
					{
						k =0;
					}
					
					// Dead bodies below the center and nearly straight under it (|x| ≤ 0.2) get an
					// extra sideways impulse of 0.5 * boomForce * k, away from the center.
					if(dir.normalized.y < 0 && simpleLife.life <= 0)
					{
						if(dir.normalized.x < 0 && dir.normalized.x >= -.2f) 
						{
							hitCollider.GetComponent<Rigidbody2D>().AddForce(new Vector2(.5f* -boomForce*k,0), ForceMode2D.Impulse); 
						}
						else if(dir.normalized.x >= 0 && dir.normalized.x <= .2f) 
						{
							hitCollider.GetComponent<Rigidbody2D>().AddForce(new Vector2(.5f* boomForce*k,0), ForceMode2D.Impulse); 
						}
					}
					
					
					// Dead bodies are pushed along the direction from the center with boomForce *
					// k, plus a second impulse along (0, -1) scaled by upBoom.
					if(simpleLife.life <= 0)
					{
						Vector3 IAF = dir.normalized*boomForce*k;
						Vector3 IAF_Y = new Vector2(0,-1) * upBoom*boomForce*k;
						hitCollider.GetComponent<Rigidbody2D>().AddForce(IAF, ForceMode2D.Impulse); 
						hitCollider.GetComponent<Rigidbody2D>().AddForce(IAF_Y, ForceMode2D.Impulse);
					}
					
				}
			
			}
			
			

		}
		
		
		
		
		if(Shaker > 0)
		{
			CameraMovment.MaxShake = Shaker;
			CameraMovment.ShakeTime = ShakerTime;
			CameraMovment.DoShake ();
		}
		
		// TheGameNeeds.Deads is overwritten with this projectile's own count. DeadsConFx appears 8
		// units above only when more than one target died.
		TheGameNeeds.Deads = AllDeads;
		if (AllDeads > 1) 
		{
			Quaternion TheRotation2 = Quaternion.Euler(0,0,0);
			Instantiate (DeadsConFx,transform.position + new Vector3(0,8,0), TheRotation2);
		}
		
		
		Destroy (gameObject);
		
	}
	
}
