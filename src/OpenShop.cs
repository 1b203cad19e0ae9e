/*
 * Switches the main menu between shop view and menu view. OpeningShop and DownShop show or hide
 * the shop panel and the Camera object and set Control, and Update applies Control every frame.
 * With 1, the menu buttons, logo and both sound icons are hidden. With 2 they are shown, and
 * SC.Controller picks the icon: 1 shows SoundOff and 0 shows SoundOn.
 */
using UnityEngine;

public class OpenShop : MonoBehaviour {
	public GameObject ShopPanel;
	public GameObject ShopButton;
	public GameObject  PlayButton;
	public GameObject Camera;
	public GameObject Logo;
	public GameObject RateUs;
	public GameObject SoundOn;
	public GameObject SoundOff;
	public SoundConrol SC;
	public int Control;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Any other Control value, such as one set before either button is pressed, leaves these
		// objects untouched.
		if(Control==1){
		ShopButton.SetActive(false);
		 PlayButton.SetActive(false);
		Logo.SetActive(false);
    RateUs.SetActive(false);
			SoundOn.SetActive(false);
			SoundOff.SetActive(false);
		}
		if(Control==2){
			ShopButton.SetActive(true);
			PlayButton.SetActive(true);
			Logo.SetActive(true);
			RateUs.SetActive(true);
			if(SC.Controller==1){
				SoundOn.SetActive(false);
				SoundOff.SetActive(true);
			}
			if(SC.Controller==0){
				SoundOn.SetActive(true);
				SoundOff.SetActive(false);
			}
		}
		
	}

	public void OpeningShop(){

		ShopPanel.SetActive(true);
		Control=1;
		Camera.SetActive(false);
	}

	public void DownShop(){
		
		ShopPanel.SetActive(false);
		Control=2;
		Camera.SetActive(true);
	}
	}
