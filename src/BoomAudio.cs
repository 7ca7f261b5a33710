/*
 * After BoomAfter seconds, moves the shared AudioManger's sound position to this object and posts
 * theHitAudio through it. Each call overwrites those shared fields, so the event uses what this
 * object wrote just before. When a helicopterDie object hits something tagged Ground, it stops its
 * Holecapter/Fall sound and posts Jeep/Die.
 */
using UnityEngine;
using System.Collections;

public class BoomAudio : MonoBehaviour {
    
    public string theHitAudio;
    public GameObject TheAudioPos;

    private AudioManger AudioManger;

    public float BoomAfter;
    
	// Use this for initialization
	void Start () {

        GameObject AudioManger = GameObject.Find("AudioManger");
        this.AudioManger = AudioManger.GetComponent<AudioManger>();
        
        StartCoroutine(BoomCall());

       
                
    }

	// Update is called once per frame
	void Update () {
	
	}
    IEnumerator BoomCall()
    {
        yield return new WaitForSeconds(BoomAfter);
        this.AudioManger.TheEventName = theHitAudio;
        this.AudioManger.TheSoundPos.transform.position = transform.position;
        this.AudioManger.AudioCaller();
    }

    void OnCollisionEnter2D(Collision2D other)
    {

        Debug.Log("Hit");
        if(other.gameObject.tag=="Ground" && gameObject.name.Contains("helicopterDie"))
        {
            Debug.Log("Ground");

            Fabric.EventManager.Instance.PostEvent("Holecapter/Fall",Fabric.EventAction.StopSound, gameObject);
            Fabric.EventManager.Instance.PostEvent("Jeep/Die", gameObject);

          
        }
    }
}
