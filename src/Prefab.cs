/*
 * Spawns one of three prefabs at this object's position with no rotation, chosen by Randomz.
 */
using UnityEngine;

public class Prefab : MonoBehaviour {

	public GameObject prefab;
	public GameObject prefab22;
	public GameObject prefab3;
	public int Randomz ;
	// Use this for initialization
	void Start () {
		// The integer overload excludes the upper bound, so Randomz is 1, 2 or 3. It is picked
		// once, so repeated calls on one object spawn the same prefab.
		Randomz = Random.Range (1,4);
	
	}
	
	// Update is called once per frame
	void Update () {
		
	
	}

	public void ActivatesPrefabs(){
		if (Randomz == 1) {
		  Instantiate (prefab,transform.position,Quaternion.identity);
		}
		if (Randomz ==2) {
			Instantiate (prefab22,transform.position,Quaternion.identity);
		}
		if (Randomz ==3) {
			Instantiate (prefab3,transform.position,Quaternion.identity);
		}
	
	}
	public void ActivatesPrefabs2()
	{
		
		
	
	}
	public void ActivatesPrefabs3()
	{

	
	}
	
	
}
