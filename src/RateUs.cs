using UnityEngine;

public class RateUs : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void RatteUs(){

		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.cuberunner");
	}
}
