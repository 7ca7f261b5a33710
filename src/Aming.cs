/*
 * Drives the soldier's aiming parts each frame from the pointer and the ready weapon held in
 * GameCont. The object's name picks its role: TheCntr and Aimer follow the unlaunched weapon, and
 * Aimer also drags the aim dot and scales with pointer distance. Body and the other parts turn
 * toward the pointer within angle limits. While the weapon is unlaunched, it is pinned to its
 * launcher point and its MouseDrag runs every frame. ShootingReady keeps the last weapon after
 * launch, so turning goes on while that weapon's tuch flag is set.
 */
using UnityEngine;
using System.Collections;

public class Aming : MonoBehaviour {

	private GameObject[] weapons;
    private Shooting Shooting;
	public Shooting ShootingReady ;
	public bool StopTheHead;
	public bool StopTheHand;
	
	private GameObject M75LuncherStek;
	private GameObject M75Luncher;
	private GameObject M75LuncherPos;
	private GameObject Rpg_Luncher;
	private GameObject TheQhoolPos;
	
	private AimDot AimDot;
	
	public bool SetUpRotation;
	
	public float RotationZ;
	
	private GameCont GameCont;
	
	float theAimScale = 0.2f;

	void Start () {
		
		M75LuncherStek=GameObject.Find ("M75LucherStek");
		M75Luncher=GameObject.Find ("M75Luncher");
		M75LuncherPos=GameObject.Find ("M75LuncherPos");
		Rpg_Luncher=GameObject.Find ("Rpg_Luncher");
		TheQhoolPos=GameObject.Find ("TheQhoolPos");
		
		GameObject ContBtn = GameObject.Find("ContBtn");
        this.GameCont = ContBtn.GetComponent<GameCont>();

        GameObject AimDot = GameObject.Find("aimDot");
        this.AimDot = AimDot.GetComponent<AimDot>();
		
		
		
	}
	
	
	void Update () {
		
		if(StopTheHand){
			transform.localEulerAngles= new Vector3(0,0,0);
		}
		
		
		// The launcher stick is shown and moved onto M75LuncherPos only while M75Luncher itself is
		// visible.
		if(M75Luncher.GetComponent<Renderer>().enabled){
			M75LuncherStek.GetComponent<Renderer>().enabled=true;
			M75LuncherStek.transform.position=M75LuncherPos.transform.position;
		}else{
			M75LuncherStek.GetComponent<Renderer>().enabled=false;
		}
		
		
        if(this.GameCont.TheReadyWeapon!=null){



            Shooting = this.GameCont.TheReadyWeapon;


            if (!Shooting.lunched) {
				if(gameObject.name=="TheCntr"){
					transform.position = Shooting.transform.position;
				}
				if(gameObject.name=="Aimer"  ){
					// When the pointer is in the leftmost 15% of the viewport, Update returns at
					// once and skips everything below for that frame.
					if ( Camera.main.ScreenToViewportPoint(Input.mousePosition).x <0.15f   ){	return;			}
					AimDot.Dragging();
					transform.position = Shooting.transform.position;
					
					Vector3 mousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
					// Scale grows as the square root of the distance beyond 12.2 units: 16.2 away
					// gives 4 and a scale of 2. At 0.2 or below, the previous scale stays.
					theAimScale = Vector3.Distance(transform.position, mousePosition)-12.2f ;
					
					if(theAimScale>0.2f){
						transform.localScale = new Vector3(Mathf.Sqrt( theAimScale ),Mathf.Sqrt( theAimScale ),Mathf.Sqrt( theAimScale ) );
					}
					
				}

				if(Shooting.gameObject.name=="Rpg(Clone)"){
					Shooting.transform.position=Rpg_Luncher.transform.position;
				}else
				if(Shooting.gameObject.name=="Qhool_Bullet(Clone)" || Shooting.gameObject.name=="Qhool_Bullet" ){
					Shooting.transform.position=TheQhoolPos.transform.position;
				}
				
				ShootingReady = this.GameCont.TheReadyWeapon;
                if (ShootingReady)
                {
                    ShootingReady.MouseDrag();
                }
				
			}
			
		}
		
		if(ShootingReady){
			if (!StopTheHead){
				if(ShootingReady.tuch){
					Vector3 mousePosition = Input.mousePosition;
					mousePosition.z=0;
					
					if ( Camera.main.ScreenToViewportPoint(Input.mousePosition).x <0.15f   ){	return;			}
					
					Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
				
					// Points the part's forward axis at a far point along the pointer's ray, with
					// -forward as up, which sets the z angle the limits below work on.
					transform.LookAt(ray.GetPoint( 1000 ), -Vector3.forward);

				
				if (gameObject.name =="Body"){
						// Unity reads eulerAngles back in 0..360, so setting 370 leaves 10. With
						// RotationZ 0, an angle of 200 snaps to 330 and 50 snaps to 370, keeping
						// Body in the arc from 330 round to 10 degrees.
						transform.eulerAngles = new Vector3(0 ,0,transform.eulerAngles.z+ RotationZ  );

                        
                        if (transform.eulerAngles.z < 330 || transform.eulerAngles.z > (370 ) )
                        {
                            if (transform.eulerAngles.z < (330 ) && transform.eulerAngles.z > (RotationZ ) && transform.eulerAngles.z > (100 + RotationZ ))
                            {
                                transform.eulerAngles = new Vector3(0, 0, (330 ));
                            }
                            else if (transform.eulerAngles.z > (370 ) && transform.eulerAngles.z < (360 + RotationZ ) || transform.eulerAngles.z < (100 + RotationZ ) && transform.eulerAngles.z > (10 ))
                        {
                            transform.eulerAngles = new Vector3(0 ,0,370);
                        }
                    }
                    
                    
			}else
			if (SetUpRotation){

                        // With RotationZ 0, an angle of 150 snaps to 220, and 355 or 50 snaps to
                        // 350. RotationZ shifts the whole window.
                        transform.eulerAngles = new Vector3(0, 0, transform.eulerAngles.z + RotationZ);
                        if (transform.eulerAngles.z < (230 +RotationZ) || transform.eulerAngles.z > (350 +RotationZ))
			{
							if (transform.eulerAngles.z < (220 +RotationZ) && transform.eulerAngles.z > RotationZ && transform.eulerAngles.z > (100 + RotationZ))
				{
									transform.eulerAngles = new Vector3(0, 0, 220 +RotationZ);
				}
							else if (transform.eulerAngles.z > (350 +RotationZ) && transform.eulerAngles.z < (360 +RotationZ) || transform.eulerAngles.z < (100 + RotationZ) && transform.eulerAngles.z > RotationZ)
				{
								transform.eulerAngles = new Vector3(0, 0, 350 +RotationZ);
				}
			}
			}else{
							// Parts with no special role get a 90 degree offset. An aim of 150
							// becomes 240 and snaps to 310, and 30 becomes 120 and snaps to 440,
							// which reads back as 80.
							transform.eulerAngles = new Vector3(0 ,0,transform.eulerAngles.z+ 90  );

							if (transform.eulerAngles.z < (320 ) || transform.eulerAngles.z > (440 )){
							if (transform.eulerAngles.z < (310 ) && transform.eulerAngles.z > (90 ) && transform.eulerAngles.z > (190 )){
									transform.eulerAngles = new Vector3(0 ,0,310);
							}
							else if (transform.eulerAngles.z > (440 ) && transform.eulerAngles.z < (450 ) || transform.eulerAngles.z < (190 ) && transform.eulerAngles.z > (90 ) ){
								transform.eulerAngles = new Vector3(0 ,0,440);
							}
						} 
					}
					
					
				}
			}
			
		}
		
		
		
	}
	
	IEnumerator Retern() {
        yield return new WaitForSeconds(0.08f);
        // After 0.08 seconds, nudges the object 0.1 units along x.
        transform.position = new Vector2(transform.position.x+0.1f, transform.position.y);

	}	
	
	
		
}
