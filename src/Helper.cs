/*
 * Shows one tutorial panel at start based on the stored rocket level. Both panels start hidden;
 * RocketLevel below 1 shows GunTut, exactly 1 shows RockTut, and higher levels leave both hidden.
 */
#define UNITY_ASSERTIONS
using UnityEngine;

public class Helper : MonoBehaviour {
    public GameObject GunTut;
    public GameObject RockTut;
    private TheGameNeeds TheGameNeeds;
	// Use this for initialization
	void Start () {
        GameObject TheNeeded = GameObject.Find("TheGameNeeds");
        this.TheGameNeeds = TheNeeded.GetComponent<TheGameNeeds>();
        GunTut.SetActive(false);
        RockTut.SetActive(false);
        int TheLevel = this.TheGameNeeds.RocketLevel;
        if (TheLevel<1)
        {
            GunTut.SetActive(true);
        }
        else if (TheLevel == 1)
        {
            RockTut.SetActive(true);
        }
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
