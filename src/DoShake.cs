/*
 * After ShakeAfter seconds, copies Shaker and ShakerTime into the CameraMovment on the object
 * named Main Camera and starts its shake. A Shaker of zero or less skips the shake and leaves the
 * camera alone.
 */
using UnityEngine;
using System.Collections;

public class DoShake : MonoBehaviour {

    private CameraMovment CameraMovment;
    public float ShakerTime;
    public float Shaker;
    public float ShakeAfter;

	// Use this for initialization
	void Start () {
	
        GameObject Camera = GameObject.Find("Main Camera");
        this.CameraMovment = Camera.GetComponent<CameraMovment>();

        StartCoroutine(Shakers());
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    IEnumerator Shakers()
    {
        yield return new WaitForSeconds(ShakeAfter);

        if(Shaker>0){
            this.CameraMovment.MaxShake = Shaker;
            this.CameraMovment.ShakeTime = ShakerTime;
            this.CameraMovment.DoShake();
        }
    }
}
