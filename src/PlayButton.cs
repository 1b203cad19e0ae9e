/*
 * Holds the level to play, stored under "HowLevelLoadString". Start loads it and maps a missing or
 * zero value to 1. PressPlay loads the scene for values 1 to 5, and Save writes the current value,
 * which Buy sets and MenuTheme reads.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PlayButton : MonoBehaviour {

	public int HowLevelLoad;
	private string HowLevelLoadString ="HowLevelLoadString";
	// Use this for initialization
	void Start () {
		HowLevelLoad = PlayerPrefs.GetInt(HowLevelLoadString, 0);
		if (HowLevelLoad==0) {
			HowLevelLoad=1;
		}
		
		
	}
	
	
	// Update is called once per frame
	void Update () {
	
	}
	public void PressPlay(){


		if(HowLevelLoad==1){
			Application.LoadLevel("Stone");
		}
		if(HowLevelLoad==2){
			Application.LoadLevel("Ice");
		}
		if(HowLevelLoad==3){
			Application.LoadLevel("Pisock");
		}
		if(HowLevelLoad==4){
			Application.LoadLevel("Africka");
		}
		if(HowLevelLoad==5){
			Application.LoadLevel("Doma");
		}
	}
	public void Save(){
		PlayerPrefs.SetInt(HowLevelLoadString, HowLevelLoad);
		PlayerPrefs.Save();
	}
}
