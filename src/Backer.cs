/*
 * Handles the escape key, which is the Android back button, for each loaded scene, and offers
 * ToMenu for loading main. In main, an open Setting panel is closed, and the app quits only when
 * no such panel is found. In gameplay the game pauses through UIControl, and in story the saved
 * level picks an upgrade scene. Winner leads to About, and any other scene returns to main.
 */
using UnityEngine;

public class Backer : MonoBehaviour {

	private UIControl UIControl;

	// Use this for initialization
	void Start () {
		GameObject UIPanel = GameObject.Find("UIPanel");
		if(UIPanel){
			this.UIControl=UIPanel.GetComponent<UIControl>();
		}
		
}
	
	
	public void ToMenu(){
		Application.LoadLevel("main");

	}
	
	// Update is called once per frame
	void Update () {
        if (Input.GetKeyDown("escape"))
        {
            if (Application.loadedLevelName == "main")
            {
                // GameObject.Find only returns active objects, so this finds Setting only while
                // the panel is shown.
                GameObject Setting = GameObject.Find("Setting");
                if (Setting)
                {
                    Setting.SetActive(false);
                }
                else
                {
                    Application.Quit();
                }
            }
            else if (Application.loadedLevelName == "TheNewGameplay")
            {
                if (this.UIControl)
                {
                    this.UIControl.Pause();
                }
            }
            else if (Application.loadedLevelName == "story")
            {
                int TheLevelNum = PlayerPrefs.GetInt("Level");
                // Level 2 opens UpgradeHelp and higher levels open Upgrades; at 1 or below, escape
                // does nothing here.
                if (TheLevelNum > 2)
                {
                    Application.LoadLevel("Upgrades");
                }
                else if (TheLevelNum == 2)
                {
                    Application.LoadLevel("UpgradeHelp");
                }

            }
            else if(Application.loadedLevelName == "Winner")
            {
                Application.LoadLevel("About");
            }
            else
            {
                Application.LoadLevel("main");
            }
        }
	}
}
