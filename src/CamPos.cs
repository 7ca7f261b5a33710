/*
 * At Awake, picks the rig's position and, when set, the main camera's orthographic size from the
 * screen's width-to-height ratio.
 */
using UnityEngine;

public class CamPos : MonoBehaviour {

    public Vector3 NonWidePos3;
    public Vector3 NonWidePos4;
    public Vector3 WidePos;

    public float NonWidSize;
    public float NonWidSize4;
    public float WidSize;

    float screenWidth ;
    float screenHight ;
    
    float Ritio;

    void Awake()
    {
        screenWidth = Screen.width;
        screenHight = Screen.height;
       
         Ritio= screenWidth / screenHight;

        print("Ritio = " +Ritio);

        // Ratios above 1.45 and below 1.55, such as 3:2 at 1.5, get NonWidePos3. Ratios from 1.3
        // to 1.34, such as 4:3 at 1.333, get NonWidePos4. Anything else, including 16:9 and
        // portrait, gets WidePos.
        if (Ritio >1.45 && Ritio < 1.55 )
         {
            transform.position = NonWidePos3;
            if (NonWidSize > 0) { Camera.main.orthographicSize = NonWidSize; }
            
        }
        else if ( Ritio > 1.3f && Ritio <= 1.34f)
        {
            transform.position = NonWidePos4;
            // NonWidSize4 replaces NonWidSize only when both are above zero; a size of zero leaves
            // the camera unchanged.
            if (NonWidSize > 0) { Camera.main.orthographicSize = NonWidSize; if (NonWidSize4 > 0) { Camera.main.orthographicSize = NonWidSize4; } }
        }
        else
        {
            transform.position = WidePos;
            if (WidSize > 0) { Camera.main.orthographicSize = WidSize; }
        }
    }

    void Start() {

       
        
    }

	// Update is called once per frame
	void Update () {
	
	}
    
}
