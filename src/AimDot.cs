/*
 * Moves the aim dot to the pointer and keeps it within MaxDis of TheCntr unless power mode is on.
 * While power is set, the dot's own sprite is hidden and PowerDot is shown instead. Update calls
 * Dragging only in power mode, while Aming calls it every frame while a weapon is being aimed.
 * Power mode can only be switched while TheGameNeeds reports a HownNum above zero.
 */
using UnityEngine;

public class AimDot : MonoBehaviour {
	public float MaxDis=7;
	private float MaxDisSqr;
	Ray rayToMouse;

	private GameObject PowerDot;
	private GameObject TheCntr;
	public	bool power;
	
	Vector3 pos ;

    private GameCont GameCont;
    private TheGameNeeds TheGameNeeds;



    void Start () {
		
		// Squared limit, so distances can be compared without a square root.
		MaxDisSqr = MaxDis*MaxDis;

		PowerDot = GameObject.Find ("PowerDot");
		PowerDot.GetComponent<Renderer>().enabled=false;



		TheCntr = GameObject.Find ("TheCntr");

        GameObject TheNeeded = GameObject.Find("TheGameNeeds");
        this.TheGameNeeds = TheNeeded.GetComponent<TheGameNeeds>();

        GameObject ContBtn = GameObject.Find("ContBtn");
        this.GameCont = ContBtn.GetComponent<GameCont>();

	}
	
	
	void Update () {
		if(power){
			if (Input.GetMouseButton(0)){
				Dragging();
			}

			PowerDot.GetComponent<Renderer>().enabled=true;
			GetComponent<Renderer>().enabled=false;
		}else{
			PowerDot.GetComponent<Renderer>().enabled=false;
			GetComponent<Renderer>().enabled=true;
		}

	}


	public void Dragging(){		
		Vector3 mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		mousePosition.z=0;

		rayToMouse = new Ray(TheCntr.transform.position, Vector3.zero);
		Vector2 Dis = mousePosition-TheCntr.transform.position;
		if (power){
			transform.position =mousePosition;
            transform.position = new Vector3(transform.position.x, transform.position.y, 0);
        }else
		
		{
			
			if (Dis.SqrMagnitude() <= MaxDisSqr && power==false) {
				rayToMouse.direction = Dis;
				transform.position =mousePosition;
                transform.position = new Vector3(transform.position.x, transform.position.y, 0);
			}
			
			else if (Dis.SqrMagnitude() > MaxDisSqr && power==false ){
				
				rayToMouse.direction = Dis;
				// Clamps the dot to the circle. With MaxDis 7 and the pointer 10 units away, the
				// dot lands 7 units from TheCntr in the pointer's direction.
				mousePosition = rayToMouse.GetPoint(MaxDis);
				transform.position =mousePosition;
                transform.position = new Vector3(transform.position.x, transform.position.y, 0);

            }
		}
		
		
    }

	public void DotChangerF(){
		// Toggles only while HownNum is positive; otherwise the call does nothing.
		if(TheGameNeeds.HownNum>0){
			power=!power;
		}

	}
	
}
