using UnityEngine;

public class Prefab : MonoBehaviour {

	public GameObject prefab;
	public GameObject prefab22;
	public GameObject prefab3;
	public int Randomz ;
	// Use this for initialization
	void Start () {
		Randomz = Random.Range (1,4);
	
	}
	
	// Update is called once per frame
	void Update () {
		
	
	}

	public void ActivatesPrefabs(){
		if (Randomz == 1) {
		  GameObject Level1 = Instantiate (prefab,transform.position,Quaternion.identity) as GameObject;
		}
		if (Randomz ==2) {
			GameObject Level1 = Instantiate (prefab22,transform.position,Quaternion.identity) as GameObject;
		}
		if (Randomz ==3) {
			GameObject Level2 = Instantiate (prefab3,transform.position,Quaternion.identity)as GameObject;
		}
	
	}
	public void ActivatesPrefabs2()
	{
		
		
	
	}
	public void ActivatesPrefabs3()
	{

	
	}
	
	
}
