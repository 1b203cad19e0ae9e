using UnityEngine;

public class Shop : MonoBehaviour {

	//which slide the shop shows: 1 Stone, 2 Ice, 3 Pisock, 4 Africa, 5 Doma
	public int Status;
	// Use this for initialization
	void Start () {
		Status=1;
	}

	public void Next(){
		Status++;
		if(Status>5){
			Status=1;
		}
	}

	public void Back(){
		Status--;
		if(Status<1){
			Status=5;
		}
	}
}
