using UnityEngine;

public class PrizeRandom : MonoBehaviour {

	public GameObject prize;
	public int Randomm;
	public bool PrizeUse;

	// Use this for initialization
	void Start () {
		Randomm = Random.Range (1,25);
		prize.SetActive(true);
	}
	
	// Update is called once per frame
	void Update () {
		if (Randomm == 22 && PrizeUse==false) {
			Debug.Log("Random is Working");
		
		}

	}
}
