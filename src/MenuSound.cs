/*
 * Reads the stored sound setting under "StringController" every frame and applies it to the
 * AudioSource on this object. A value of 1 sets volume to 0, 0 sets it to 1, and any other value
 * leaves the volume as it was.
 */
using UnityEngine;

public class MenuSound : MonoBehaviour
	{

		
	public	int Controller;
	public 	AudioSource audio;
	private string StringController = "StringController";
		// Use this for initialization
		void Start () {

		Controller = PlayerPrefs.GetInt(StringController, 0);
		}
		
		// Update is called once per frame
		void Update () {

		Controller = PlayerPrefs.GetInt(StringController, 0);


		if(Controller == 1){ 

			audio = GetComponent<AudioSource> ();
			audio.volume = 0;
			
		}




		if(Controller == 0){ 
			
			audio = GetComponent<AudioSource> ();
			audio.volume =1;
			
		}


	}
}
