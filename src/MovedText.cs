using UnityEngine;

public class MovedText : MonoBehaviour {
	public ScoreMeneger SM;
	public GameObject Text ;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(SM.Meters>10){
			Text.transform.position= new Vector3(0.8f,0.92f,0);
		}
		if(SM.Meters>100){
			Text.transform.position= new Vector3(0.84f,0.92f,0);
		}
		if(SM.Meters>1000){
			Text.transform.position= new Vector3(0.86f,0.92f,0);
		}
	}
}
