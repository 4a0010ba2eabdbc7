using UnityEngine;

public class highlight : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Reading renderer.material gives this object its own material instance, so only it turns
		// yellow.
		renderer.material.color = Color.yellow;
	
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
