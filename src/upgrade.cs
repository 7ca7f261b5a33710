/*
 * Runs the upgrade shop, where experience points (ExPoints) are spent on weapon tiers, reload
 * steps and three consumable counts. Start loads the saved progress from PlayerPrefs through
 * ResetToSaved. A selector method then records a key in TheSelected, and PayIt turns that key into
 * one purchase. Each purchase checks the price against ExPoints, deducts it, raises a counter and
 * spawns spark effects. ToGame copies the resulting fields into the TheGameNeeds component and
 * loads the next scene. Nothing in this class writes back to PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class upgrade : MonoBehaviour {
	
	//Allways Diffrnet
	public int ExPoints;
	/// <summary>
	/// Loaded from PlayerPrefs and forwarded to TheGameNeeds in ToGame. ResetToSaved raises it to
	/// at least 1, and no purchase method here changes it.
	/// </summary>
	public int Level;
	//Gun
	public int GunLevel;
	//Rocket
	public int RocketLevel;
	//Luncher
	public int LuncherLevel;
	//Reload Gun
	public int GunReloadLevel;
	private float GunReloadTime;
	//Reload Rocket
	public int RocketReloadLevel;
	private float RocketReloadTime;
	//Reload Luncher
	public int LuncherReloadLevel;
	private float LuncherReloadTime;
	//health
	public int AbabelNum;
	/// <summary>
	/// HownNumUp raises this count with no upper limit.
	/// </summary>
	public int HownNum;
	/// <summary>
	/// LineNumUp caps this at 3. ToGame passes it on as TheGameNeeds.LineDef.
	/// </summary>
	public int LineNum;
	//Rest
	public int toAk;//50
	/// <summary>
	/// Price to raise GunLevel from 2 to 3. toAk, above, is the price for 1 to 2.
	/// </summary>
	public int toGhool;//200
	/// <summary>
	/// Price to raise GunLevel from 3 to 4. GunLevelUp has no branch beyond level 4.
	/// </summary>
	public int toGun500;
	//
	public int toRock;//50
	/// <summary>
	/// Price to raise RocketLevel from 1 to 2. toRock, above, buys the first rocket (0 to 1).
	/// </summary>
	public int toM75;//200
	public int toR200;
	/// <summary>
	/// Price to raise RocketLevel from 3 to 4, the last rocket tier handled by RocketLevelUp.
	/// </summary>
	public int toBlack;
	//
	public int toRpg;//100
	/// <summary>
	/// Price to raise LuncherLevel from 1 to 2. toRpg, above, buys the first launcher (0 to 1).
	/// </summary>
	public int toCornet;//300
	/// <summary>
	/// Price to raise LuncherLevel from 2 to 3, the last launcher tier.
	/// </summary>
	public int toDeath;
	
	
	//Ads
	public int LinePls;
	/// <summary>
	/// AbabelPls is both the price of one Ababel in AbabelNumUp and the amount AdsUp adds to
	/// ExPoints. LinePls, above, is the price of one Line.
	/// </summary>
	public int AbabelPls;
	public int HownPls;
	
	//GunUp
	public int Gun1St;
	/// <summary>
	/// Reload step prices for the gun, three per GunLevel, picked by GunReloadLevel 0, 1 and 2. The
	/// Gun* prices apply at level 1, Ak* at 2, Ghol* at 3 and Gun500* at 4.
	/// </summary>
	public int Gun2ed;
	public int Gun3rd;
	public int Ak1St;
	public int Ak2ed;
	public int Ak3rd;
	public int Ghol1St;
	public int Ghol2ed;
	public int Ghol3rd;
	public int Gun5001St;
	public int Gun5002ed;
	public int Gun5003rd;
	
	//RocketUp
	public int Rock1St;
	/// <summary>
	/// Rocket reload step prices, three per RocketLevel. Rock* apply at level 1, M75* at 2, R200*
	/// at 3 and Black* at 4.
	/// </summary>
	public int Rock2ed;
	public int Rock3rd;
	public int M751St;
	public int M752ed;
	public int M753rd;
	public int R2001St;
	public int R2002ed;
	public int R2003rd;
	public int Black1St;
	public int Black2ed;
	public int Black3rd;
	
	//LuncherUp
	public int Rpg1St;
	/// <summary>
	/// Launcher reload step prices, three per LuncherLevel. Rpg* apply at level 1, Cornet* at 2 and
	/// Death* at 3.
	/// </summary>
	public int Rpg2ed;
	public int Rpg3rd;
	public int Cornet1St;
	public int Cornet2ed;
	public int Cornet3rd;
	public int Death1St;
	public int Death2ed;
	public int Death3rd;
	
	//
	public string TheSelected;
//
	public bool forTest;
	
	/// <summary>
	/// Looked up in Start from the scene object named "TheGameNeeds". ToGame writes into it, and it
	/// must exist before ToGame runs.
	/// </summary>
	private TheGameNeeds TheGameNeeds;
	private UiSetUp	UiSetUp;
	
	/// <summary>
	/// Prefab instantiated twice on most successful purchases: once at the slot for the item and
	/// once at pos7. GunLevelUp spawns none.
	/// </summary>
	public GameObject	Spark;
	/// <summary>
	/// Spawn slots used by the purchase methods: pos1 gun reload, pos2 rocket, pos3 launcher, pos4
	/// Line, pos5 Ababel, pos6 Hown, and pos7 is shared by every purchase.
	/// </summary>
	public Transform	pos1;
	public Transform	pos2;
	public Transform	pos3;
	public Transform	pos4;
	public Transform	pos5;
	public Transform	pos6;
	public Transform	pos7;
	/// <summary>
	/// Set to the identity rotation in Start, and every spark is spawned with it.
	/// </summary>
	private Quaternion	TheRotation;
	/// <summary>
	/// Each Instantiate call overwrites this field, so after a purchase it holds only the pos7
	/// instance.
	/// </summary>
	private GameObject	Sparks;
	
	/// <summary>
	/// The order matters here: both scene components are resolved first, then the saved values are
	/// loaded into the fields, and only then is the UI set up.
	/// </summary>
	void Start() 
	{	
		//Setup The GameNeeds
		GameObject TheGame	= GameObject.Find("TheGameNeeds");
		// GameObject.Find returns null when no active object has this name, and GetComponent on
		// that null reference would throw. The scene must therefore contain both "TheGameNeeds"
		// and "Canvas".
		this.TheGameNeeds	= TheGame.GetComponent<TheGameNeeds>();
		
		GameObject UI			= GameObject.Find("Canvas");
		this.UiSetUp = UI.GetComponent<UiSetUp>();
		
		//Get Data
		ResetToSaved();//if it called it resets to saved
		Debug.Log("xp = " + PlayerPrefs.GetInt("ExPoints")); //This is for only debugging Pls Never use it on rest

		// Runs after ResetToSaved, so anything it reads from this component already holds the
		// loaded values.
		this.UiSetUp.UIsetUp();
		
		TheRotation = Quaternion.Euler( 0,0,0 );
	}
	
	/// <summary>
	/// Overwrites the in-memory progress with the stored values, which discards any unsaved
	/// purchases. It is public so it can serve as an undo as well as the loader that Start uses.
	/// </summary>
	public void ResetToSaved() 
	{
		// Posted before the forTest check, so the "Undo" event fires even when nothing is loaded.
		Fabric.EventManager.Instance.PostEvent("Undo");
		// When forTest is true, the values set in the Inspector stay in place and the floors below
		// are skipped as well, because they sit inside this block.
		if(!forTest){
		//
		this.ExPoints			= PlayerPrefs.GetInt("ExPoints");
		//
		this.Level			= PlayerPrefs.GetInt("Level");Debug.Log("Level = " + Level);
		//gun
		this.GunLevel		= PlayerPrefs.GetInt("GunLevel");
		//
		this.RocketLevel	= PlayerPrefs.GetInt("RocketLevel");
		//
		this.LuncherLevel	= PlayerPrefs.GetInt("LuncherLevel");
		//
		this.GunReloadLevel	= PlayerPrefs.GetInt("GunReloadLevel");
		//
		this.RocketReloadLevel	= PlayerPrefs.GetInt("RocketReloadLevel");
		//
		this.LuncherReloadLevel	= PlayerPrefs.GetInt("LuncherReloadLevel");
		
		// PlayerPrefs.GetInt returns 0 for a missing key. On a fresh install every counter
		// therefore starts at 0 until the floors below apply.
		this.AbabelNum			= PlayerPrefs.GetInt("AbabelNum");Debug.Log("AbabelNum = " + AbabelNum);
		//
		this.HownNum			= PlayerPrefs.GetInt("HownNum");Debug.Log("HownNum = " + HownNum);
		//
		this.LineNum			= PlayerPrefs.GetInt("LineNum");Debug.Log("LineNum = " + LineNum);
		
		
		//if levels are 0 to give atleast one free weapons so that player never be without at least one weapons
		if(Level < 1){this.Level = 1;}
		// GunLevel is kept at 1 or higher so GunReloadTimeUp always has a matching tier.
		// RocketLevel and LuncherLevel may stay 0, which the purchase methods treat as "not yet
		// bought".
		if(GunLevel < 1){this.GunLevel = 1;}
	}
}
	
	/// <summary>
	/// Removes every PlayerPrefs key, including keys that other scripts store. The fields of this
	/// component keep their values until ResetToSaved runs again.
	/// </summary>
	public void DeletAllSavedData() 
	{
		PlayerPrefs.DeleteAll();
	}
	
	/// <summary>
	/// Hands the current progress to TheGameNeeds and then switches scene. Purchases reach the next
	/// scene only through this copy.
	/// </summary>
	public void ToGame() 
	{
		//Send Infoss
		this.TheGameNeeds.Level					= Level;
		//
		this.TheGameNeeds.ExPoints				= ExPoints;
		//
		this.TheGameNeeds.GunLevel				= GunLevel;
		// Reload levels are sent as levels and not as times. The reload time fields of this class
		// are never computed here.
		this.TheGameNeeds.RocketLevel			= RocketLevel;
		this.TheGameNeeds.LuncherLevel			= LuncherLevel;
		this.TheGameNeeds.GunReloadLevel		= GunReloadLevel;
		this.TheGameNeeds.RocketReloadLevel		= RocketReloadLevel;
		this.TheGameNeeds.LuncherReloadLevel	= LuncherReloadLevel;
		
		this.TheGameNeeds.AbabelNum				= AbabelNum;
		this.TheGameNeeds.HownNum				= HownNum;
		this.TheGameNeeds.LineDef				= LineNum;
		
		//Load Level
		GameObject DestroyingThisOne			= GameObject.Find("1St");
		// Destroy is deferred to the end of the frame, so the object is removed as the scene load
		// begins.
		Destroy(DestroyingThisOne);
		// Read fresh from storage so it can be compared with the in-memory RocketLevel, which
		// purchases in this session may have raised.
		int SavedRocketLevel			= PlayerPrefs.GetInt("RocketLevel");
		// For example, with no rocket saved (0) and one bought this session (RocketLevel 1),
		// "NewWepon" loads. If that rocket was already saved as 1, or no rocket is owned,
		// "TheNewGameplay" loads.
		if(RocketLevel == 1 && SavedRocketLevel == 0){
		Application.LoadLevel("NewWepon");
		}else{
		Application.LoadLevel("TheNewGameplay");
		}
	}
	
	/// <summary>
	/// Routes one purchase according to TheSelected. For every weapon the reload steps come first,
	/// and the next weapon tier is only bought once the reload level passes 2. An unrecognised or
	/// null TheSelected only posts the "Buy" event.
	/// </summary>
	public void PayIt()
	{	Fabric.EventManager.Instance.PostEvent("Buy");
		if(TheSelected == "Gun" || TheSelected == "GunRe"){
			// For example, GunLevel 1 with GunReloadLevel 3 calls GunLevelUp. If that succeeds,
			// GunLevel becomes 2 and the reload level returns to 0, so the next three payments go
			// to reload steps again.
			if(GunReloadLevel <= 2)
				{GunReloadTimeUp();}
			else
				{GunLevelUp(); }}
		else if(TheSelected == "Rocket" || TheSelected == "RocketRe"){
			// At level 0 the weapon is not owned, so the first payment buys the weapon itself
			// before any reload step is possible.
			if(RocketLevel == 0)
				{RocketLevelUp();}
			else if(RocketReloadLevel <= 2)
				{RocketReloadTimeUp();}
			else
				{RocketLevelUp();}}
		else if(TheSelected == "Luncher" || TheSelected == "LuncherRe"){
			if(LuncherLevel == 0)
				{LuncherLevelUp();}
			else if(LuncherReloadLevel <= 2)
				{LuncherReloadTimeUp();}
			else
				{LuncherLevelUp();}}
		else if(TheSelected == "Ababel"){AbabelNumUp();}
		else if(TheSelected == "Hown"){HownNumUp();}
		else if(TheSelected == "Line"){LineNumUp();}

	}
	/// <summary>
	/// Only logs. No points change and no effect spawns when a purchase is refused.
	/// </summary>
	private void NoXp()//No Xp
	{Debug.Log("NoXp");
	}
	// Update is	called once per frame
	void Update () {
	}
	
	/// <summary>
	/// Buys the next gun tier, up to 4, and resets GunReloadLevel so that tier's three reload steps
	/// can be bought. The refusal branch only covers levels 1 and 2, so a shortfall at level 3, or
	/// a call at level 4, simply does nothing.
	/// </summary>
	public void GunLevelUp()
	{
		// For example, GunLevel 1, ExPoints 80 and toAk 50 leave ExPoints at 30, GunLevel at 2 and
		// GunReloadLevel at 0.
		if(GunLevel == 1 && ExPoints >= toAk){
			ExPoints	= ExPoints - toAk;
			GunLevel++;
			GunReloadLevel = 0;}
		else if(GunLevel == 2 && ExPoints >= toGhool){
			ExPoints	= ExPoints - toGhool;
			GunLevel++;
			GunReloadLevel = 0;}
		else if(GunLevel == 3 && ExPoints >= toGun500){
			ExPoints	= ExPoints - toGun500;
			GunLevel++;
			GunReloadLevel = 0;}
		else if(GunLevel == 1 && ExPoints < toAk || GunLevel == 2 && ExPoints < toGhool)//No Xp
			{NoXp();}
	}

	/// <summary>
	/// Buys the next rocket tier from 0 up to 4, spawning sparks at pos2 and pos7 and resetting
	/// RocketReloadLevel. A shortfall is logged only at levels 0 to 2. At level 3, or at 4 and
	/// above, a failed call does nothing.
	/// </summary>
	public void RocketLevelUp()
	{	//Rock
		if(RocketLevel == 0 && ExPoints >= toRock){
			//Instantiate
			this.Sparks = Instantiate(Spark, pos2.position, TheRotation);
			this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
			//
			ExPoints			= ExPoints - toRock;
			RocketLevel++;
			RocketReloadLevel	= 0;}
		//M75
		else if(RocketLevel == 1 && ExPoints >= toM75){
			
			//Instantiate
			this.Sparks = Instantiate(Spark, pos2.position, TheRotation);
			this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
			//
			ExPoints			= ExPoints - toM75;
			RocketLevel++;
			RocketReloadLevel	= 0;}
		//R200
		else if(RocketLevel == 2 && ExPoints >= toR200){
			
			//Instantiate
			this.Sparks = Instantiate(Spark, pos2.position, TheRotation);
			this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
			//
			ExPoints			= ExPoints - toR200;
			RocketLevel++;
			RocketReloadLevel	= 0;}
		//Black
		else if(RocketLevel == 3 && ExPoints >= toBlack){
			//Instantiate
			this.Sparks = Instantiate(Spark, pos2.position, TheRotation);
			this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
			//
			ExPoints			= ExPoints - toBlack;
			RocketLevel++;
			RocketReloadLevel	= 0;}//No Xp
		else if(RocketLevel == 0 && ExPoints < toRock || RocketLevel == 1 && ExPoints < toM75 || RocketLevel == 2 && ExPoints < toR200)
			{NoXp();}
	}

	/// <summary>
	/// Works the same way for the launcher, with tiers 0 to 3 and sparks at pos3 and pos7. A
	/// shortfall is logged only at levels 0 and 1.
	/// </summary>
	public void LuncherLevelUp()
	{	//RPG
		if(LuncherLevel == 0 && ExPoints >= toRpg){
			
			//Instantiate
			this.Sparks = Instantiate(Spark, pos3.position, TheRotation);
			this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
			//
			ExPoints			= ExPoints - toRpg;
			LuncherLevel++;
			LuncherReloadLevel	= 0;}
		//Cornet
		else if(LuncherLevel == 1 && ExPoints >= toCornet){
			
			//Instantiate
			this.Sparks = Instantiate(Spark, pos3.position, TheRotation);
			this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
			//
			ExPoints			= ExPoints - toCornet;
			LuncherLevel++;
			LuncherReloadLevel	= 0;}
		//Deat
		else if(LuncherLevel == 2 && ExPoints >= toDeath){
			
			//Instantiate
			this.Sparks = Instantiate(Spark, pos3.position, TheRotation);
			this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
			//
			ExPoints			= ExPoints - toDeath;
			LuncherLevel++;
			LuncherReloadLevel	= 0;}//No Xp
		else if(LuncherLevel == 1 && ExPoints < toCornet || LuncherLevel == 0 && ExPoints < toRpg)
			{NoXp();}
	}
	
	
		//
		public void AdsUp()
	{ExPoints = ExPoints + AbabelPls;
	}
	/// <summary>
	/// Has no cap, so as long as ExPoints covers AbabelPls every call adds one and spawns sparks at
	/// pos5 and pos7.
	/// </summary>
	public void AbabelNumUp()
	{if(ExPoints >= AbabelPls){
			//Instantiate
			this.Sparks = Instantiate(Spark, pos5.position, TheRotation);
			this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
			//
			ExPoints		= ExPoints - AbabelPls;
			AbabelNum++;}//No xp
		else{NoXp();}
	}
	public void HownNumUp()
	{if(ExPoints >= HownPls){
			//Instantiate
			this.Sparks = Instantiate(Spark, pos6.position, TheRotation);
			this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
			//
			ExPoints		= ExPoints - HownPls;
			HownNum++;}//No xp
		else{NoXp();}
	}
	/// <summary>
	/// Also requires LineNum to be 2 or less, so the count stops at 3. For example, LineNum 2 with
	/// enough points becomes 3, and a further call does nothing.
	/// </summary>
	public void LineNumUp()
	{if(ExPoints >= LinePls && LineNum <= 2){
			//Instantiate
			this.Sparks = Instantiate(Spark, pos4.position, TheRotation);
			this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
			//
			ExPoints		= ExPoints - LinePls;
			LineNum++;}
		else if(ExPoints < LinePls){//No xp
			// Only a shortfall is logged. Reaching the cap of 3 with enough points produces no
			// message.
			NoXp();}
	}
//ReldTimesUp
	public void GunReloadTimeUp()
	{
		//Level 1 For 1st -> 6
		if(GunLevel == 1 ){
			// GunReloadTimeUp picks the price set from GunLevel and the step from GunReloadLevel,
			// deducts it and adds one. For example, GunLevel 2, GunReloadLevel 1, ExPoints 500 and
			// Ak2ed 120 leave 380 points and reload level 2. At reload level 3 no branch matches
			// and nothing changes.
			if(GunReloadLevel == 0 && ExPoints >= Gun1St){
			ExPoints	= ExPoints - Gun1St;
			GunReloadLevel++;
				//Instantiate
				this.Sparks = Instantiate(Spark, pos1.position, TheRotation);
				this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
				//
			}else if(GunReloadLevel == 1 && ExPoints >= Gun2ed){
			ExPoints	= ExPoints - Gun2ed;
			GunReloadLevel++;
				//Instantiate
				this.Sparks = Instantiate(Spark, pos1.position, TheRotation);
				this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
				//
			}else if(GunReloadLevel == 2 && ExPoints >= Gun3rd){
			ExPoints	= ExPoints - Gun3rd;
			GunReloadLevel++;
				//Instantiate
				this.Sparks = Instantiate(Spark, pos1.position, TheRotation);
				this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
				//
			}//No Xp
			else if(GunReloadLevel == 0 && ExPoints < Gun1St || GunReloadLevel == 1 && ExPoints < Gun2ed || GunReloadLevel == 2 && ExPoints < Gun3rd)
				{NoXp();}
		//Level 2 For 7th -> 12
		}else if(GunLevel == 2 ){
			if(GunReloadLevel == 0 && ExPoints >= Ak1St){
			ExPoints	= ExPoints - Ak1St;
			GunReloadLevel++;
				//Instantiate
				this.Sparks = Instantiate(Spark, pos1.position, TheRotation);
				this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
				//
			}else if(GunReloadLevel == 1 && ExPoints >= Ak2ed){
			ExPoints	= ExPoints - Ak2ed;
			GunReloadLevel++;
				//Instantiate
				this.Sparks = Instantiate(Spark, pos1.position, TheRotation);
				this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
				//
			}else if(GunReloadLevel == 2 && ExPoints >= Ak3rd){
			ExPoints	= ExPoints - Ak3rd;
			GunReloadLevel++;
				//Instantiate
				this.Sparks = Instantiate(Spark, pos1.position, TheRotation);
				this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
				//
			}//No Xp
			else if(GunReloadLevel == 0 && ExPoints < Ak1St || GunReloadLevel == 1 && ExPoints < Ak2ed || GunReloadLevel == 2 && ExPoints < Ak3rd)
				{NoXp();}
		//Level 3 For 13th -> 18
		}else if(GunLevel == 3){
			if(GunReloadLevel == 0 && ExPoints >= Ghol1St){
			ExPoints	= ExPoints - Ghol1St;
			GunReloadLevel++;
				//Instantiate
				this.Sparks = Instantiate(Spark, pos1.position, TheRotation);
				this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
				//
			}else if(GunReloadLevel == 1 && ExPoints >= Ghol2ed){
			ExPoints	= ExPoints - Ghol2ed;
			GunReloadLevel++;
				//Instantiate
				this.Sparks = Instantiate(Spark, pos1.position, TheRotation);
				this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
				//
			}else if(GunReloadLevel == 2 && ExPoints >= Ghol3rd){
			ExPoints	= ExPoints - Ghol3rd;
			GunReloadLevel++;
				//Instantiate
				this.Sparks = Instantiate(Spark, pos1.position, TheRotation);
				this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
				//
			}//No Xp
			else if(GunReloadLevel == 0 && ExPoints < Ghol1St || GunReloadLevel == 1 && ExPoints < Ghol2ed || GunReloadLevel == 2 && ExPoints < Ghol3rd)
				{NoXp();}
			//Level 4 For 18th -> 20
		}else if(GunLevel == 4){
			// At GunLevel 4 the Gun500 prices apply. No tier exists beyond this in any of the gun
			// methods.
			if(GunReloadLevel == 0 && ExPoints >= Gun5001St){
			ExPoints	= ExPoints - Gun5001St;
			GunReloadLevel++;
				//Instantiate
				this.Sparks = Instantiate(Spark, pos1.position, TheRotation);
				this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
				//
			}else if(GunReloadLevel == 1 && ExPoints >= Gun5002ed){
			ExPoints	= ExPoints - Gun5002ed;
			GunReloadLevel++;
				//Instantiate
				this.Sparks = Instantiate(Spark, pos1.position, TheRotation);
				this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
				//
			}else if(GunReloadLevel == 2 && ExPoints >= Gun5003rd){
			ExPoints	= ExPoints - Gun5003rd;
			GunReloadLevel++;
				//Instantiate
				this.Sparks = Instantiate(Spark, pos1.position, TheRotation);
				this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
				//
			}//No Xp
			else if(GunReloadLevel == 0 && ExPoints < Gun5001St || GunReloadLevel == 1 && ExPoints < Gun5002ed || GunReloadLevel == 2 && ExPoints < Gun5003rd)
				{NoXp();}
		}
			
	}

/// <summary>
/// Follows the same step pattern as the gun reload, with sparks at pos2 and pos7. At RocketLevel 0
/// no branch matches, so no reload can be bought before the first rocket.
/// </summary>
public void RocketReloadTimeUp()
	{	
		//Rock
		if(RocketLevel == 1){
			if(RocketReloadLevel == 0 && ExPoints >= Rock1St){
			//Instantiate
			this.Sparks = Instantiate(Spark, pos2.position, TheRotation);
			this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
			//
			ExPoints			= ExPoints - Rock1St;
			RocketReloadLevel++;
			}else if(RocketReloadLevel == 1 && ExPoints >= Rock2ed){
			//Instantiate
			this.Sparks = Instantiate(Spark, pos2.position, TheRotation);
			this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
			//
			ExPoints			= ExPoints - Rock2ed;
			RocketReloadLevel++;
			}else if(RocketReloadLevel == 2 && ExPoints >= Rock3rd){
			//Instantiate
			this.Sparks = Instantiate(Spark, pos2.position, TheRotation);
			this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
			//
			ExPoints			= ExPoints - Rock3rd;
			RocketReloadLevel++;
			}//No Xp
			else if(RocketReloadLevel == 0 && ExPoints < Rock1St || RocketReloadLevel == 1 && ExPoints < Rock2ed || RocketReloadLevel == 2 && ExPoints < Rock3rd)
				{NoXp();}
			
			//M75
		}else if(RocketLevel == 2){
			if(RocketReloadLevel == 0 && ExPoints >= M751St){
			//Instantiate
			this.Sparks = Instantiate(Spark, pos2.position, TheRotation);
			this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
			//
			ExPoints			= ExPoints - M751St;
			RocketReloadLevel++;
			}else if(RocketReloadLevel == 1 && ExPoints >= M752ed){
			//Instantiate
			this.Sparks = Instantiate(Spark, pos2.position, TheRotation);
			this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
			//
			ExPoints			= ExPoints - M752ed;
			RocketReloadLevel++;
			}else if(RocketReloadLevel == 2 && ExPoints >= M753rd){
			//Instantiate
			this.Sparks = Instantiate(Spark, pos2.position, TheRotation);
			this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
			//
			ExPoints			= ExPoints - M753rd;
			RocketReloadLevel++;
			}//No Xp
			else if(RocketReloadLevel == 0 && ExPoints < M751St || RocketReloadLevel == 1 && ExPoints < M752ed || RocketReloadLevel == 2 && ExPoints < M753rd)
				{NoXp();}
			
			//R200
		}else if(RocketLevel == 3){
			if(RocketReloadLevel == 0 && ExPoints >= R2001St){
			//Instantiate
			this.Sparks = Instantiate(Spark, pos2.position, TheRotation);
			this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
			//
			ExPoints			= ExPoints - R2001St;
			RocketReloadLevel++;
			}else if(RocketReloadLevel == 1 && ExPoints >= R2002ed){
			//Instantiate
			this.Sparks = Instantiate(Spark, pos2.position, TheRotation);
			this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
			//
			ExPoints			= ExPoints - R2002ed;
			RocketReloadLevel++;
			}else if(RocketReloadLevel == 2 && ExPoints >= R2003rd){
			//Instantiate
			this.Sparks = Instantiate(Spark, pos2.position, TheRotation);
			this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
			//
			ExPoints			= ExPoints - R2003rd;
			RocketReloadLevel++;
			}//No Xp
			else if(RocketReloadLevel == 0 && ExPoints < R2001St || RocketReloadLevel == 1 && ExPoints < R2002ed || RocketReloadLevel == 2 && ExPoints < R2003rd)
				{NoXp();}
			
			//Black
		}else if(RocketLevel == 4){
			if(RocketReloadLevel == 0 && ExPoints >= Black1St){
			//Instantiate
			this.Sparks = Instantiate(Spark, pos2.position, TheRotation);
			this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
			//
			ExPoints			= ExPoints - Black1St;
			RocketReloadLevel++;
			}else if(RocketReloadLevel == 1 && ExPoints >= Black2ed){
			//Instantiate
			this.Sparks = Instantiate(Spark, pos2.position, TheRotation);
			this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
			//
			ExPoints			= ExPoints - Black2ed;
			RocketReloadLevel++;
			}else if(RocketReloadLevel == 2 && ExPoints >= Black3rd){
			//Instantiate
			this.Sparks = Instantiate(Spark, pos2.position, TheRotation);
			this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
			//
			ExPoints			= ExPoints - Black3rd;
			RocketReloadLevel++;
			}//No Xp
			else if(RocketReloadLevel == 0 && ExPoints < Black1St || RocketReloadLevel == 1 && ExPoints < Black2ed || RocketReloadLevel == 2 && ExPoints < Black3rd)
				{NoXp();}
		}
		
	}
//LuncherT
	public void LuncherReloadTimeUp()
	{	
		//RPG
		if(LuncherLevel == 1){
			// The launcher reload branches mirror the rocket ones, with sparks at pos3 and pos7.
			// When LuncherLevel is 0 the method does nothing.
			if(LuncherReloadLevel == 0 && ExPoints >= Rpg1St){
			//Instantiate
			this.Sparks = Instantiate(Spark, pos3.position, TheRotation);
			this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
			//
			ExPoints			= ExPoints - Rpg1St;
			LuncherReloadLevel++;
			}else if(LuncherReloadLevel == 1 && ExPoints >= Rpg2ed){
			//Instantiate
			this.Sparks = Instantiate(Spark, pos3.position, TheRotation);
			this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
			//
			ExPoints			= ExPoints - Rpg2ed;
			LuncherReloadLevel++;
			}else if(LuncherReloadLevel == 2 && ExPoints >= Rpg3rd){
			//Instantiate
			this.Sparks = Instantiate(Spark, pos3.position, TheRotation);
			this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
			//
			ExPoints			= ExPoints - Rpg3rd;
			LuncherReloadLevel++;
			}//No Xp
			else if(LuncherReloadLevel == 0 && ExPoints < Rpg1St || LuncherReloadLevel == 1 && ExPoints < Rpg2ed || LuncherReloadLevel == 2 && ExPoints < Rpg3rd)
				{NoXp();}
			
			//Cornet
		}else if(LuncherLevel == 2){
			if(LuncherReloadLevel == 0 && ExPoints >= Cornet1St){
			//Instantiate
			this.Sparks = Instantiate(Spark, pos3.position, TheRotation);
			this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
			//
			ExPoints			= ExPoints - Cornet1St;
			LuncherReloadLevel++;
			}else if(LuncherReloadLevel == 1 && ExPoints >= Cornet2ed){
			//Instantiate
			this.Sparks = Instantiate(Spark, pos3.position, TheRotation);
			this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
			//
			ExPoints			= ExPoints - Cornet2ed;
			LuncherReloadLevel++;
			}else if(LuncherReloadLevel == 2 && ExPoints >= Cornet3rd){
			//Instantiate
			this.Sparks = Instantiate(Spark, pos3.position, TheRotation);
			this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
			//
			ExPoints			= ExPoints - Cornet3rd;
			LuncherReloadLevel++;
			}//No Xp
			else if(LuncherReloadLevel == 0 && ExPoints < Cornet1St || LuncherReloadLevel == 1 && ExPoints < Cornet2ed || LuncherReloadLevel == 2 && ExPoints < Cornet3rd)
				{NoXp();}
			
			//Deat
		}else if(LuncherLevel == 3){
			if(LuncherReloadLevel == 0 && ExPoints >= Death1St){
			//Instantiate
			this.Sparks = Instantiate(Spark, pos3.position, TheRotation);
			this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
			//
			ExPoints			= ExPoints - Death1St;
			LuncherReloadLevel++;
			}else if(LuncherReloadLevel == 1 && ExPoints >= Death2ed){
			//Instantiate
			this.Sparks = Instantiate(Spark, pos3.position, TheRotation);
			this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
			//
			ExPoints			= ExPoints - Death2ed;
			LuncherReloadLevel++;
			}else if(LuncherReloadLevel == 2 && ExPoints >= Death3rd){
			//Instantiate
			this.Sparks = Instantiate(Spark, pos3.position, TheRotation);
			this.Sparks = Instantiate(Spark, pos7.position, TheRotation);
			//
			ExPoints			= ExPoints - Death3rd;
			LuncherReloadLevel++;
			}//No Xp
			else if(LuncherReloadLevel == 0 && ExPoints < Death1St || LuncherReloadLevel == 1 && ExPoints < Death2ed || LuncherReloadLevel == 2 && ExPoints < Death3rd)
				{NoXp();}
		}
	}
	
	//Selecting
	public void GunsSelect()	{TheSelected = "Gun";Fabric.EventManager.Instance.PostEvent("Select");}
	/// <summary>
	/// These selectors only store the key that PayIt matches later and post the "Select" event.
	/// Each "Re" variant leads to the same branch in PayIt as its plain counterpart.
	/// </summary>
	public void RocketsSelect()	{TheSelected = "Rocket";Fabric.EventManager.Instance.PostEvent("Select");}
	public void LunchersSelect(){TheSelected = "Luncher";Fabric.EventManager.Instance.PostEvent("Select");}
	public void GunsReSelect()	{TheSelected = "GunRe";Fabric.EventManager.Instance.PostEvent("Select");}
	public void RocketsReSelect()	{TheSelected = "RocketRe";Fabric.EventManager.Instance.PostEvent("Select");}
	public void LunchersReSelect(){TheSelected = "LuncherRe";Fabric.EventManager.Instance.PostEvent("Select");}
	//
	public void AbabelSelect()	{TheSelected = "Ababel";Fabric.EventManager.Instance.PostEvent("Select");}
	public void HownSelect()	{TheSelected = "Hown";Fabric.EventManager.Instance.PostEvent("Select");}
	public void LineSelect()	{TheSelected = "Line";Fabric.EventManager.Instance.PostEvent("Select");}
	
	/// <summary>
	/// Logs the current selection so the key PayIt will match can be checked.
	/// </summary>
	public void Debager() {
		Debug.Log("TheSelected = " + TheSelected);}
}
