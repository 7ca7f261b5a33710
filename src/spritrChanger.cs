/*
 * Chooses a sprite from the death count read off the "TheGameNeeds" object at start. Counts 2 to 6
 * map to X2 to X6, and any other count, including a missing object, leaves the current sprite.
 */
using UnityEngine;

public class spritrChanger : MonoBehaviour {
	public int deads;
	SpriteRenderer DeadImg;
	public Sprite X2, X3, X4, X5, X6;
	TheGameNeeds TheGameNeeds;
	// Use this for initialization
	void Start () {
		DeadImg = GetComponent<SpriteRenderer>();
		GameObject TGN = GameObject.Find("TheGameNeeds");
		if(TGN){
			TheGameNeeds = TGN.GetComponent<TheGameNeeds>();
			deads = TheGameNeeds.Deads;
		}
		spriteChanger();
	}
	
	// Update is called once per frame
	void Update () {
	}
	public void spriteChanger(){
		if(deads == 2){
			DeadImg.sprite = X2;
		}
		else if(deads == 3){
			DeadImg.sprite = X3;
		}else if(deads == 4){
			DeadImg.sprite = X4;
		}else if(deads == 5){
			DeadImg.sprite = X5;
		}else if(deads == 6){
			DeadImg.sprite = X6;
		}
	}
}
