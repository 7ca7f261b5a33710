/*
 * Sets the main orthographic camera's size and height once, at Awake, from the screen's
 * width-to-height ratio. It blends between the first and last entries of SecrenSets. Portrait
 * screens blend by where the ratio falls between those two entries' Rito values, and landscape
 * screens use a fixed scale. SecrenSets needs at least one entry, or the indexing throws.
 */
using UnityEngine;
using System.Collections.Generic;

public class ScreenResizer : MonoBehaviour {
    public List<SecrenSet> SecrenSets;
    [System.Serializable]
    public class SecrenSet
    {
        public string Name;
        public float Rito;
        public float ScreenZoom;
        public float CameraYPos;
    }

    void Awake(){
        
        
        float ScreenW = Screen.width;
        float ScreenH = Screen.height;
           
        float Rto=ScreenW/ScreenH;
        
        float MainR=0.5f;        
        
        int MinIndex = 0;
        int MaxIndex = SecrenSets.Count - 1;
       
        if(Rto<1)
        {

            // Fraction of the way from the first entry's Rito to the last's. For example, Rito 0.5
            // and 0.75 with a 0.5625 screen gives 0.25, and Mathf.Lerp clamps the result to 0..1.
            MainR = (Rto - SecrenSets[MinIndex].Rito) / (SecrenSets[MaxIndex].Rito - SecrenSets[MinIndex].Rito);
			print("Set1 " + MinIndex + " Set2 " + MaxIndex );
			print("LerpPos " + MainR );

            Camera.main.orthographicSize = Mathf.Lerp(SecrenSets[MinIndex].ScreenZoom, SecrenSets[MaxIndex].ScreenZoom, MainR);
            Camera.main.transform.position = new Vector3(Camera.main.transform.position.x, Mathf.Lerp(SecrenSets[MinIndex].CameraYPos, SecrenSets[MaxIndex].CameraYPos, MainR), Camera.main.transform.position.z);
        }
        else
        {
			print("LandScape");
			// A 4:3 ratio (1.3333) gives 0 and uses the first entry, about 2.0 gives 1 and uses
			// the last entry, and values in between are blended.
			Camera.main.orthographicSize = Mathf.Lerp(SecrenSets[MinIndex].ScreenZoom, SecrenSets[MaxIndex].ScreenZoom, (Rto - 1.3333f) * 1.5f );
            Camera.main.transform.position = new Vector3(Camera.main.transform.position.x, Mathf.Lerp(SecrenSets[MinIndex].CameraYPos, SecrenSets[MaxIndex].CameraYPos, (Rto - 1.3333f) * 1.5f), Camera.main.transform.position.z);
        }



    }
	
}
