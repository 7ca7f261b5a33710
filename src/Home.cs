/*
 * Drives the main menu: Awake restores the saved mute state, Start seeds default progress when no
 * level is saved, and the public button handlers switch scenes. ToStory, ToAbout and ToUpgrade on
 * later saves destroy the TheGameNeeds object found by name before loading, while ToUpgrade on a
 * level 0 or 1 save resets its fields in place instead.
 */
using UnityEngine;
using UnityEngine.UI;

public class Home : MonoBehaviour {
public Image sound;
public Sprite mute;
public Sprite Unmute;
int Level;



TheGameNeeds TheGameNeeds;

public bool DeleteAll;
	void Awake () {
		// Audio holds 2 for sound on and 1 for muted; an unset key reads 0 and leaves the volume
		// as it is.
		if (PlayerPrefs.GetInt ("Audio") == 2 && sound) {
			AudioListener.volume = 1;
			sound.overrideSprite=Unmute;
				}
		else if (PlayerPrefs.GetInt ("Audio") == 1 && sound) {
			AudioListener.volume = 0;
			sound.overrideSprite=mute;
				}
	}
	void Start () {


		Time.timeScale = 1;
		// Wiping first makes Level read 0 below, so the defaults are seeded again.
		if (DeleteAll) PlayerPrefs.DeleteAll();
		Level=PlayerPrefs.GetInt ("Level");
		Debug.Log ("Level ="+Level);
		GameObject GameManag=GameObject.Find("TheGameNeeds");
		if (GameManag)
		{
			TheGameNeeds =GameManag.GetComponent<TheGameNeeds>() ;
		}

		// GetInt returns 0 for a missing key, so 0 means no saved progress.
		if (Level==0)
		{
				PlayerPrefs.SetInt("ExPoints", 0);
				PlayerPrefs.SetInt("Level", 1);
				PlayerPrefs.SetInt("GunLevel", 1);
				PlayerPrefs.SetInt("RocketLevel", 0);
				PlayerPrefs.SetInt("LuncherLevel", 0);
				PlayerPrefs.SetInt("GunReloadLevel", 0);
				PlayerPrefs.SetInt("RocketReloadLevel", 0);
				PlayerPrefs.SetInt("LuncherReloadLevel", 0);
				PlayerPrefs.SetFloat("AbabelNum", 0);
				PlayerPrefs.SetFloat("HownNum", 0);
				PlayerPrefs.SetFloat("LineNum", 0);
			
		}
	
	
	}


	public void Delete()
	{
		PlayerPrefs.DeleteAll();
	}

	public void ToStory()
	{
		GameObject ChoiceEffect=GameObject.Find("1St");
		if (ChoiceEffect)
		{
			DestroyObject (ChoiceEffect);
		}
		if (TheGameNeeds) Destroy(TheGameNeeds.gameObject);
		Application.LoadLevel ("storyOnly");
	}

	public void ToMenu()
	{
		Application.LoadLevel ("main");
	}

	public void ToUpgrade()
	{
		GameObject ChoiceEffect=GameObject.Find("1St");
		if (ChoiceEffect)
		{
			DestroyObject (ChoiceEffect);
		}
		Debug.Log ("Level = "+Level);
			
		// Level was read once in Start. A save at level 0 or 1 keeps TheGameNeeds but resets it,
		// while level 2 or more destroys it; for example, level 35 with Winner not 2 takes the
		// second branch.
		if (Level<=1)
		{
			if (TheGameNeeds)
			{
			TheGameNeeds.Level=1;
			TheGameNeeds.ExPoints=0;
			TheGameNeeds.GunLevel=1;
			TheGameNeeds.RocketLevel=0;
			TheGameNeeds.LuncherLevel=0;
			TheGameNeeds.GunReloadLevel=0;
			TheGameNeeds.RocketReloadLevel=0;
			TheGameNeeds.LuncherReloadLevel=0;
			TheGameNeeds.AbabelNum=0;
			TheGameNeeds.HownNum=0;
			TheGameNeeds.LineDef=0;
			}




			
			Application.LoadLevel("story");

		}
		
		else if (Level>=2 && (Level<30 || PlayerPrefs.GetInt ("Winner")!=2))
		{
			
			if (TheGameNeeds) Destroy(TheGameNeeds.gameObject);
			Application.LoadLevel("story");
		}
		
		
		else if (Level>=30 && PlayerPrefs.GetInt ("Winner")==2)
		{
		}
		
		
			
		
	}

	public void ToFaceBook()
	{
		Application.OpenURL ("https://www.facebook.com/ExampleGamePage");
	}
	public void Mute()
	{
		// Toggles only between exact volumes 0 and 1, saving the same Audio codes Awake reads; any
		// other volume changes nothing.
		if (AudioListener.volume==0)
			{
			PlayerPrefs.SetInt("Audio", 2);
			sound.overrideSprite=Unmute;
			AudioListener.volume=1;
		}
		else if (AudioListener.volume==1)
			{
			PlayerPrefs.SetInt("Audio", 1);
			sound.overrideSprite=mute;
			AudioListener.volume=0;
		}
	}

	public void ToAbout()
	{
		if (TheGameNeeds) Destroy(TheGameNeeds.gameObject);
		Application.LoadLevel ("About");
	}

	public void BackToMenu()
	{
		Application.LoadLevel ("TheNewGameplay");
	}




}
