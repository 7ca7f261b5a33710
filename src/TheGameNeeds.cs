/*
 * Holds the player's progress and survives scene loads: level, experience, weapon and reload
 * levels, and power counts. setUpRealoadSpeed turns each weapon's level pair into a reload time.
 * When a game ends, setNewLosePoint or setNewupgrades fills three UI texts with old, gained and
 * total experience and saves the total to PlayerPrefs. Both methods call ExPointsPls, which adds
 * the reward for the current Level and sets TotalTime. The lose path scales that reward by
 * survival time, while the win path keeps all of it and advances the level.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class TheGameNeeds : MonoBehaviour
{
	//player lvl
	public int Level;

	//player ex points
	public int ExPoints;

	//line
	public int LineDef;

	//fisrt weapon level
	public int GunLevel;

	//second weapon level
	public int RocketLevel;

	//3th weapon level
	public int LuncherLevel;

	//fisrt levels
	public int GunReloadLevel;

	//second levels
	public int RocketReloadLevel;

	//3th levels
	public int LuncherReloadLevel;

	//find the reload dilaing speed
	public float GunReloadTime;

	/// <summary>
	/// Set only by setUpRealoadSpeed, like the other two reload times.
	/// </summary>
	public float RocketReloadTime;

	public float LuncherReloadTime;

	//current selected way of shooting
	public string theSelected;

	//ababel power
	public int AbabelNum;

	//hown shut power
	public int HownNum;

	//dead enemy num,
	public int Deads;

	//win or lose
	public bool GameOver;

	//time
	private int TotalTime;

	/// <summary>
	/// Found by name at game end, so the scene must contain objects named OldXp, NewXp and TotalXp.
	/// </summary>
	private Text OldXp;
	private Text NewXp;
	private Text TotalXp;

	private TheAds TheAds;

	// Use this for initialization
	void Awake ()
	{
		// Keeps this object and its values alive across scenes; TheShootAim looks it up by the
		// name TheGameNeeds.
		DontDestroyOnLoad (gameObject);
	}
	void Start()
	{
		Debug.Log ("DontSHowUp");

	}
	
	/// <summary>
	/// Gun, rocket and launcher times are looked up independently. A level pair outside the tables
	/// leaves that time unchanged, except GunLevel 2 and RocketLevel 4, which set 0 for reload
	/// levels other than 0 to 3. Example: GunLevel 4 with GunReloadLevel 2 gives 0.25 seconds.
	/// </summary>
	public void setUpRealoadSpeed ()
	{
		//setting up level 
		if (Level < 1) {
			// Keeps Level at 1 or more so ExPointsPls, which covers 1 to 30, finds a row.
			Level = 1;
		}
		//gun levels
		if (GunLevel < 1) {
			// Only the gun is clamped; a RocketLevel or LuncherLevel of 0 keeps the old time.
			GunLevel = 1;
		}

		if( GunLevel == 1) {
			if (GunReloadLevel == 0) {
				GunReloadTime = 0.7f;
			} else if (GunReloadLevel == 1) {
				GunReloadTime = 0.6f;
			} else if (GunReloadLevel == 2) {
				GunReloadTime = 0.45f;
			} else if (GunReloadLevel == 3) {
				GunReloadTime = 0.35f;
			}
		} else if( GunLevel == 2) { 
			if (GunReloadLevel == 0) {
				GunReloadTime = 0.65f;
			} else if (GunReloadLevel == 1) {
				GunReloadTime = 0.6f;
			} else if (GunReloadLevel == 2) {
				GunReloadTime = 0.45f;
			} else if (GunReloadLevel == 3) {
				GunReloadTime = 0.35f;
			}else {
				GunReloadTime = 0f;
			}
		} else if( GunLevel == 3) { 			
			if (GunReloadLevel == 0) {
				GunReloadTime = 0.7f;
			} else if (GunReloadLevel == 1) {
				GunReloadTime = 0.6f;
			} else if (GunReloadLevel == 2) {
				GunReloadTime = 0.5f;
			} else if (GunReloadLevel == 3) {
				GunReloadTime = 0.45f;
			}
		} else if( GunLevel == 4) { 
			if (GunReloadLevel == 0) {
				GunReloadTime = 0.65f;
			} else if (GunReloadLevel == 1) {
				GunReloadTime = 0.4f;
			} else if (GunReloadLevel == 2) {
				GunReloadTime = 0.25f;
			} else if (GunReloadLevel == 3) {
				GunReloadTime = 0.15f;
			}
		}
		//Rocket levels


		if (RocketLevel == 1) {
			
			// Example: RocketLevel 1 with RocketReloadLevel 3 gives 3 seconds.
			if (RocketReloadLevel == 0) {
				RocketReloadTime = 5f;
			} else if (RocketReloadLevel == 1) {
				RocketReloadTime = 4.5f;
			} else if (RocketReloadLevel == 2) {
				RocketReloadTime = 4f;
			} else if (RocketReloadLevel == 3) {
				RocketReloadTime = 3f;
			}

		}
		if (RocketLevel == 2) {
			
			if (RocketReloadLevel == 0) {
				RocketReloadTime = 4.7f;
			} else if (RocketReloadLevel == 1) {
				RocketReloadTime = 4f;
			} else if (RocketReloadLevel == 2) {
				RocketReloadTime = 3.5f;
			} else if (RocketReloadLevel == 3) {
				RocketReloadTime = 2.5f;
			}

		} 
		if (RocketLevel == 3) {
			
			if (RocketReloadLevel == 0) {
				RocketReloadTime = 4.3f;
			} else if (RocketReloadLevel == 1) {
				RocketReloadTime = 3.8f;
			} else if (RocketReloadLevel == 2) {
				RocketReloadTime = 3.3f;
			} else if (RocketReloadLevel == 3) {
				RocketReloadTime = 2.8f;
			}

		} 
		if (RocketLevel == 4) {
			
			if (RocketReloadLevel == 0) {
				RocketReloadTime = 4f;
			} else if (RocketReloadLevel == 1) {
				RocketReloadTime = 3.5f;
			} else if (RocketReloadLevel == 2) {
				RocketReloadTime = 3f;
			} else if (RocketReloadLevel == 3) {
				RocketReloadTime = 2.5f;
			} else {
				RocketReloadTime = 0f;
			}
		}
		//Lunch levels
		if (LuncherLevel == 1) {
			
			// The launcher has rows for levels 1 to 3 only.
			if (LuncherReloadLevel == 0) {
				LuncherReloadTime = 10f;
			} else if (LuncherReloadLevel == 1) {
				LuncherReloadTime = 8f;
			} else if (LuncherReloadLevel == 2) {
				LuncherReloadTime = 6f;
			} else if (LuncherReloadLevel == 3) {
				LuncherReloadTime = 5f;
			}

		}
		if (LuncherLevel == 2) {
			
			if (LuncherReloadLevel == 0) {
				LuncherReloadTime = 9f;
			} else if (LuncherReloadLevel == 1) {
				LuncherReloadTime = 7f;
			} else if (LuncherReloadLevel == 2) {
				LuncherReloadTime = 5.5f;
			} else if (LuncherReloadLevel == 3) {
				LuncherReloadTime = 4.5f;
			}

		} 
		if (LuncherLevel == 3) {
			
			if (LuncherReloadLevel == 0) {
				LuncherReloadTime = 8f;
			} else if (LuncherReloadLevel == 1) {
				LuncherReloadTime = 6f;
			} else if (LuncherReloadLevel == 2) {
				LuncherReloadTime = 5f;
			} else if (LuncherReloadLevel == 3) {
				LuncherReloadTime = 4f;
			}



		}
	}
	public void setNewLosePoint()
	{
		
		GameOver = true;

		GameObject GoBack = GameObject.Find ("TheBack");
		if (GoBack) {
		}


		// The saved total replaces the field, so the reward is computed against stored experience.
		ExPoints =  PlayerPrefs.GetInt ("ExPoints");

		GameObject OldXpGameObject = GameObject.Find ("OldXp");
		OldXp = OldXpGameObject.GetComponent<Text> ();

		GameObject NewXpGameObject = GameObject.Find ("NewXp");
		NewXp = NewXpGameObject.GetComponent<Text> ();
		GameObject TotalXpGameObject = GameObject.Find ("TotalXp");
		TotalXp = TotalXpGameObject.GetComponent<Text> ();
		int OldExPoints = ExPoints;
		OldXp.text =  OldExPoints.ToString();

		// Adds the full reward for Level and sets TotalTime, the divisor below.
		ExPointsPls ();

		float timeReal = Time.timeSinceLevelLoad;
		// The first 10 seconds after load don't count toward the ratio.
		timeReal -= 10;
		if(timeReal < 0){
			timeReal = 0;
		}
		// Example: Level 1 gives TotalTime 80; 50 seconds after load, (50 − 10) / 80 = 0.5.
		float ratio = timeReal / TotalTime;
		Debug.Log ("Ratio = " + ratio);

		if (ratio > 1) {
			ratio = 1;
		}

		// The integer division happens first: a reward of 725 becomes 29, times 0.5 is 14.5, and
		// the cast below makes it 14.
		float expnt = ((ExPoints-OldExPoints)/25) * ratio;
		Debug.Log("expnt = " + expnt);


		// From here ExPoints holds only this game's gain; the running total is in PlayerPrefs.
		ExPoints = (int)expnt;
		Debug.Log("ExPoints = " + ExPoints);

		NewXp.text = ExPoints.ToString ();


		int totalX = OldExPoints + ExPoints;
		TotalXp.text = totalX.ToString ();
		PlayerPrefs.SetInt ("ExPoints", totalX);

	}

	//If the player Win the game
	public void setNewupgrades()
	{
		// Unlike the lose path, this starts from the field's ExPoints, not from PlayerPrefs.
		GameOver = true;

		GameObject GoBack = GameObject.Find ("TheBack");
		if (GoBack) {
		}

		GameObject OldXpGameObject = GameObject.Find ("OldXp");
		OldXp = OldXpGameObject.GetComponent<Text> ();
		GameObject NewXpGameObject = GameObject.Find ("NewXp");
		NewXp = NewXpGameObject.GetComponent<Text> ();
		GameObject TotalXpGameObject = GameObject.Find ("TotalXp");
		TotalXp = TotalXpGameObject.GetComponent<Text> ();
		int OldExPoints = ExPoints;
		OldXp.text =  OldExPoints.ToString();
		// Below 30 the full reward is granted and the level advances; at exactly 30 only the
		// labels and Winner change; above 30 only OldXp is written.
		if (Level < 30) {
			ExPointsPls ();
			// Leaves just the gain, for example 725 at Level 1.
			ExPoints = ExPoints - OldExPoints;
			NewXp.text = ExPoints.ToString ();
			int totalX = OldExPoints + ExPoints;
			TotalXp.text = totalX.ToString ();
			PlayerPrefs.SetInt ("ExPoints", totalX);


			// Incremented after ExPointsPls, so the reward matches the level just won.
			Level = Level + 1;
			Debug.Log("Level On Need = " + Level);
			PlayerPrefs.SetInt ("Level", Level);
			PlayerPrefs.SetInt ("GunLevel", GunLevel);
			PlayerPrefs.SetInt ("RocketLevel", RocketLevel);
			PlayerPrefs.SetInt ("LuncherLevel", LuncherLevel);
			PlayerPrefs.SetInt ("GunReloadLevel", GunReloadLevel);
			PlayerPrefs.SetInt ("RocketReloadLevel", RocketReloadLevel);
			PlayerPrefs.SetInt ("LuncherReloadLevel", LuncherReloadLevel);

			PlayerPrefs.SetInt ("AbabelNum", AbabelNum);
			PlayerPrefs.SetInt ("HownNum", HownNum);
			// LineDef is saved under the key LineNum.
			PlayerPrefs.SetInt ("LineNum", LineDef);
		} 
		else if(Level == 30)
		{
			// The final level shows no gain and the total stays at the old value.
			NewXp.text = "00";
			TotalXp.text = OldExPoints.ToString ();
			PlayerPrefs.SetInt ("Winner", 2);
		}


	}

	/// <summary>
	/// Adds the reward for Level to ExPoints and sets TotalTime in seconds, both read by the
	/// end-of-game methods. A Level outside 1 to 30 changes neither.
	/// </summary>
	void ExPointsPls(){
		if (Level == 1) {
			ExPoints = ExPoints + 725;
			TotalTime = 80;
		}
		else if (Level == 2) {
			ExPoints = ExPoints + 800;
			TotalTime = 85;
		}
		else if (Level == 3) {
			ExPoints = ExPoints + 875;
			TotalTime = 97;
		}
		else if (Level == 4) {
			ExPoints = ExPoints + 930;
			TotalTime = 110;
		}
		else if (Level == 5) {
			ExPoints = ExPoints + 970;
			TotalTime = 120;
		}
		else if (Level == 6) {
			ExPoints = ExPoints + 1000;
			TotalTime = 130;
		}
		else if (Level == 7) {
			ExPoints = ExPoints + 1080;
			TotalTime = 145;
		}
		else if (Level == 8) {
			ExPoints = ExPoints + 1180;
			TotalTime = 160;
		}
		else if (Level == 9) {
			ExPoints = ExPoints + 1300;
			TotalTime = 170;
		}
		else if (Level == 10) {
			ExPoints = ExPoints + 1400;
			TotalTime = 180;
		}
		else if (Level == 11) {
			ExPoints = ExPoints + 1500;
			TotalTime = 200;
		}
		else if (Level == 12) {
			ExPoints = ExPoints + 1900;
			TotalTime = 240;
		}
		else if (Level == 13) {
			ExPoints = ExPoints + 2320;
			TotalTime = 300;
		}
		else if (Level == 14) {
			ExPoints = ExPoints + 2550;
			TotalTime = 400;
		}
		else if (Level == 15) {
			ExPoints = ExPoints + 2800;
			TotalTime = 400;
		}
		else if (Level == 16) {
			ExPoints = ExPoints + 3000;
			TotalTime = 97;
		}
		else if (Level == 17) {
			ExPoints = ExPoints + 3200;
			TotalTime = 110;
		}
		else if (Level == 18) {
			ExPoints = ExPoints + 3600;
			TotalTime = 120;
		}
		else if (Level == 19) {
			ExPoints = ExPoints + 3950;
			TotalTime = 130;
		}
		else if (Level == 20) {
			ExPoints = ExPoints + 4320;
			TotalTime = 145;
		}
		else if (Level == 21) {
			ExPoints = ExPoints + 4720;
			TotalTime = 160;
		}
		else if (Level == 22) {
			ExPoints = ExPoints + 5050;
			TotalTime = 170;
		}
		else if (Level == 23) {
			ExPoints = ExPoints + 5400;
			TotalTime = 180;
		}
		else if (Level == 24) {
			ExPoints = ExPoints + 5900;
			TotalTime = 200;
		}
		else if (Level == 25) {
			ExPoints = ExPoints + 6700;
			TotalTime = 240;
		}
		else if (Level == 26) {
			ExPoints = ExPoints + 7300;
			TotalTime = 300;
		}
		else if (Level == 27) {
			ExPoints = ExPoints + 7800;
			TotalTime = 400;
		}
		else if (Level == 28) {
			ExPoints = ExPoints + 8400;
			TotalTime = 300;
		}
		else if (Level == 29) {
			ExPoints = ExPoints + 9000;
			TotalTime = 400;
		}
		else if (Level == 30) {
			ExPoints = ExPoints + 10000;
			TotalTime = 400;
		}
	}

}
