using UnityEngine;

public class Music : MonoBehaviour {
	public float Timer;
	public GameObject Loop;
	// Use this for initialization
	void Start () {
		Loop.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {
		Timer -= Time.deltaTime;
		if(Timer<= 0.1f){
			Loop.SetActive(true);
		}
	}
}
