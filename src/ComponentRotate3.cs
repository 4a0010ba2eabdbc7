using UnityEngine;

public class ComponentRotate3 : MonoBehaviour {
	
	public float RotationSpeed = 400;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetMouseButton(0)) 
		{
			// Left drag rotates in world space: vertical movement about X, horizontal about Y with
			// the sign inverted.
			transform.Rotate(Input.GetAxis("Mouse Y") * RotationSpeed * Time.deltaTime, Input.GetAxis("Mouse X") * -RotationSpeed * Time.deltaTime, 0, Space.World);
		}
	}
}
