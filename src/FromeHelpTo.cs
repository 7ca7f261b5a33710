/*
 * Makes its object a click target that loads the scene named ToThis, but only after After seconds.
 * The collider that OnMouseDown needs stays disabled until then. In NewWepon the delay comes from
 * RocketLevel, and in story the click works only once the saved Level is above 1.
 */
using UnityEngine;
using System.Collections;

public class FromeHelpTo : MonoBehaviour {
    public string ToThis;
    public float After;

    private TheGameNeeds TheGameNeeds;
    
    // Use this for initialization
    void Start() {

       

        GameObject TheGameNeeds = GameObject.Find("TheGameNeeds");
        if (TheGameNeeds)
        {
            this.TheGameNeeds = TheGameNeeds.GetComponent<TheGameNeeds>();
        }

        if(Application.loadedLevelName=="NewWepon"){
        int TheRocketLevel = this.TheGameNeeds.RocketLevel;
        // A RocketLevel below 1 waits 5.3 seconds and exactly 1 waits 9.5; higher levels keep the
        // inspector value.
        if (TheRocketLevel < 1)
        {
            After = 5.3f;
        }
        else if (TheRocketLevel == 1)
        {
            After = 9.5f;
        }
        
        }


        GetComponent<Collider2D>().enabled = false;
        StartCoroutine(FromHelpTo());
    }

    // Update is called once per frame
    void Update () {
	
	}
    IEnumerator FromHelpTo()
    {
        yield return new WaitForSeconds(After);
        GetComponent<Collider2D>().enabled = true;
    }
    
    public void OnMouseDown()
    {
        int TheLevelNum = PlayerPrefs.GetInt("Level");

       

        if (Application.loadedLevelName == "story")
        {
            
            if (TheLevelNum > 1)
            {
                Application.LoadLevel(ToThis);
            }
        }
        else
        {
            Application.LoadLevel(ToThis);
        }
            
    }

}
