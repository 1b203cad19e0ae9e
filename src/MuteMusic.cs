using UnityEngine;

public class MuteMusic : MonoBehaviour {

	public AudioSource Gameplay;
	public float timer;
	public bool Stop;
	public Light OFF;
	// Use this for initialization
	void Start () {
		OFF.enabled=false;
	
	}
	
	// Update is called once per frame
	void Update () {
		if(!Stop){
			timer-=Time.deltaTime;
		}
		Gameplay.GetComponent<AudioSource>().pitch=timer;
	    Gameplay.GetComponent<AudioSource>().volume=timer;
		if(timer <=0.01f){
			timer=timer;
			Stop=true;
		}
		
	}
}
