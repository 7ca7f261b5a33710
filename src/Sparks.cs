using UnityEngine;

public class Sparks : MonoBehaviour
{
	public ParticleSystem Spark;
	// Use this for initialization
	void Start ()
	{
		Spark = gameObject.GetComponent<ParticleSystem>();
		Spark.GetComponent<Renderer>().sortingLayerName = "Ui";
		Spark.GetComponent<Renderer>().sortingOrder = 5;
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
}
