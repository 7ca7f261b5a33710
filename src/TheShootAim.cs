/*
 * Turns mouse presses in the middle of the screen into aim and fire calls on the Shooting
 * component that GameCont reports as ready. When the Hown power is armed, the release fires a
 * "weapon"-tagged object's Shooting instead. Presses in the top-right corner or the left 15% of
 * the screen are not passed on. Start needs objects named ContBtn and TheGameNeeds.
 */
using UnityEngine;
using System.Collections;
public class TheShootAim : MonoBehaviour 
{
	private GameCont GameCont;
	private GameObject ContBtn;
	private TheGameNeeds TheGameNeeds;
	public GameObject weapon;
	private Shooting WeaponShooting;
	private Shooting ShootingReady;
	public bool HownPower;
	public bool StopTheAim;
	private AimDot AimDot;
	private GameObject[] weapons;
	/// <summary>
	/// Set by HownPowerCh and cleared only on release; while set, Update forces HownPower back to
	/// true every frame.
	/// </summary>
	private bool HownPowerForce;
	// Use this for initialization
	void Start () {
		StopTheAim = false;
		GameObject TheAimDot = GameObject.Find ("aimDot");
		if (TheAimDot) {
			AimDot = TheAimDot.GetComponent<AimDot> ();
		}

		HownPower = false;

		ContBtn = GameObject.Find ("ContBtn");
		this.GameCont = ContBtn.GetComponent<GameCont>();
		GameObject TheGameNeeds = GameObject.Find ("TheGameNeeds");
		this.TheGameNeeds = TheGameNeeds.GetComponent<TheGameNeeds>();
	}
	public void HownPowerCh(){
		if (this.TheGameNeeds.HownNum > 0) {
			HownPowerForce = true;
			HownPower = true;
			Debug.Log ("HownPower is " + HownPower);
		}
	}
	// Update is called once per frame
	void Update () {
		Vector3 mousePos = Camera.main.ScreenToViewportPoint (Input.mousePosition);
		// Viewport coordinates run from 0 to 1, so x 0.9, y 0.9 lands in the corner region.
		if (mousePos.x > 0.85f && mousePos.y > 0.85f) {
			print ("Pause Btn Here!");
		}else if(mousePos.x < 0.15f){
			// no shut

		}else{
			if (Input.GetMouseButtonDown (0)) {
				OnMouseDown ();
			} else if (Input.GetMouseButton (0)) {
				OnMouseDrag ();
			} else if (Input.GetMouseButtonUp (0)) {
				OnMouseUp ();
			}
		}
		if (HownPowerForce) {
			HownPower = true;
		}


	}
	public void StopTheAimChanger(){
		StartCoroutine (StopTheAimChanger2 ());
	}
	/// <summary>
	/// The first call sets StopTheAim at once; a call while it is set waits 0.3 seconds, then
	/// clears it.
	/// </summary>
	public IEnumerator StopTheAimChanger2(){
		if (!StopTheAim) {
			StopTheAim = true;
		} else if (StopTheAim) {
			yield return new WaitForSeconds (0.3f);
			StopTheAim = false;
		}
	}
	void OnMouseDown() {
			// Captured at press; drag and release act on this same Shooting.
			ShootingReady = GameCont.TheReadyWeapon;
			if (ShootingReady) {
				if (!ShootingReady.lunched) {
					ShootingReady.MouseDrag ();
				}
			}
			if (HownPowerForce) {
				if (!weapon) {
					weapon = GameObject.FindWithTag ("weapon");
				}
				if (weapon != null) {
					WeaponShooting = weapon.GetComponent<Shooting> ();
				}
			}
	}

	void OnMouseDrag() {
			if (ShootingReady) {
				ShootingReady.MouseDrag ();
			}

	}

	void OnMouseUp() {
		// When Hown is armed, the release goes to the tagged weapon even if a ready weapon exists.
		if (ShootingReady && !HownPowerForce) {
				if (!ShootingReady.lunched ) {
					ShootingReady.tuch = false;
					ShootingReady.MouseUp ();
				}
		} else if (HownPowerForce){
			Debug.Log ("HownPower");	
				if (WeaponShooting) {
					WeaponShooting.tuch = false;
					WeaponShooting.MouseUp ();
				}
				HownPowerForce = false;
		}

		// Each release that finds AimDot.power set clears it and calls GameCont.HownE once.
		if (AimDot && AimDot.power) {
			AimDot.power = false;
			GameCont.HownE ();
		}
	}
}
