using UnityEngine;

public class clicksSound : MonoBehaviour {

	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void celect()
	{
		
		Fabric.EventManager.Instance.PostEvent("click/celect");
	}

	public void puase ()
	{

	}
}
