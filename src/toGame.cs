/*
 * Reads the saved "Level" and loads the next scene after 19.5 seconds: NewWepon for level 1 or
 * lower, UpgradeHelp for 2, Upgrades above. A click jumps ahead only from level 2 on, and Skip is
 * hidden below that.
 */
using UnityEngine;
using System.Collections;

public class toGame : MonoBehaviour {
	FromeHelpTo FromeHelpTo;
	int Level;
public GameObject Skip;
	// Use this for initialization
	void Start () {
		// PlayerPrefs.GetInt returns 0 for a missing key, so a first run counts as level 1 or
		// lower.
		Level = PlayerPrefs.GetInt("Level");
		if(Skip && Level <= 1){
			Skip.SetActive(false);
		}
		Debug.Log("Level = "+Level);
		StartCoroutine(TOGAME());
	}
	
	// Update is called once per frame
	void Update () {
	}
	IEnumerator TOGAME() {
	yield return new WaitForSeconds(19.5f);
	if(Level <= 1){
				Application.LoadLevel("NewWepon");
			}
			
			if(Level == 2){
				Application.LoadLevel("UpgradeHelp");
			}
			else if(Level > 2){
				Application.LoadLevel("Upgrades");
			}
	}
	public void OnMouseDown() {
		if(Level == 2){
			Application.LoadLevel("UpgradeHelp");
		}else if(Level > 2){
			Application.LoadLevel("Upgrades");
		}
	}
}
