/*
 * Posts the Fabric event named TheEventName at TheSoundPos; callers set both fields first.
 */
using UnityEngine;
using Fabric;


public class AudioManger : MonoBehaviour {
	
	public  GameObject TheSoundPos  ;

    public        string TheEventName;
	
	void Start () {
		
	}
	
	
	void Update () {

	}
	
	public void AudioCaller(){
	
			EventManager.Instance.PostEvent(TheEventName, TheSoundPos);
		
		
	}

		
		
	}
