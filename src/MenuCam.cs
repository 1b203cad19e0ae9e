/*
 * Plays the main-menu intro. The camera's near clip plane starts at 16 and shrinks by speed units
 * per second down to a floor of 0.1, while TimeDelay counts down from 20 and reveals menu items at
 * fixed marks. At 17.5 (2.5 s in) the play button appears, at 17 the shop and rate buttons appear,
 * and at 16.5 the logo and the sound icon matching SC.Controller appear.
 */
using UnityEngine;

public class MenuCam : MonoBehaviour {

	public Camera cam;
	public int speed;
	public bool shower;
	public GameObject PlayButton;
	public GameObject ShopOnmenu;
	public GameObject RateUS;
	public GameObject Logo;
	public SoundConrol SC;
	public GameObject SoundOn;
	public GameObject SoundOff;
	public float TimeDelay;
	public bool RunTime;
	// Use this for initialization
	void Awake () {
		TimeDelay=20;
		cam.nearClipPlane = 16;
		Time.timeScale=1;
		RunTime = true;
	}
		
	// Update is called once per frame
	void Update () {
		if(RunTime){
		TimeDelay-=Time.deltaTime;
		}
		cam.nearClipPlane -= speed*Time.deltaTime;
		if(cam.nearClipPlane<=0.1f){
		cam.nearClipPlane = 0.1f;
		shower=true;
		}
		if(TimeDelay<=17.5f){
		PlayButton.SetActive(true);
		}
		if(TimeDelay<=17){
		ShopOnmenu.SetActive(true);
		RateUS.SetActive(true);
		}
		if(TimeDelay<=16.5f){
			Logo.SetActive(true);
			// Resetting to 20 and clearing RunTime freezes the countdown above every threshold, so
			// this block runs once; the revealed objects stay active.
			TimeDelay=20;
			RunTime=false;
			if(SC.Controller==1){
				SoundOff.SetActive(true);
				SoundOn.SetActive(false);
				SC.enabled=true;
			}
			if(SC.Controller==0){
				SC.enabled=true;
				SoundOff.SetActive(false);
				SoundOn.SetActive(true);
			}
		}
		if(TimeDelay<=16){
		RunTime=false;
		}
	}
		

}
