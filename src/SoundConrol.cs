using UnityEngine;

public class SoundConrol : MonoBehaviour {

	//1 = sound off, 0 = on
	public int Controller;
	public GameObject SoundOn;
	public GameObject SoundOff;
	private string StringController = "StringController";
	// Loaded in Awake, so MenuCam can read it while this component is still disabled
	void Awake () {
		Controller = PlayerPrefs.GetInt(StringController, 0);
	}

	public void SoundSwitch(){
		if(Controller==0){
			Controller=1;
		}
		else{
			Controller=0;
		}
		PlayerPrefs.SetInt(StringController, Controller);
		PlayerPrefs.Save();
		SoundOn.SetActive(Controller==0);
		SoundOff.SetActive(Controller==1);
	}
}
