using UnityEngine;

public class RotateOnStart : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	transform.Rotate (0, 270, 0);
	}

	// Update is called once per frame
	void Update () {
	
	}
}
