/*
 * When an object tagged Player enters this trigger, it calls ActivatesPrefabs on the Prefab
 * component of PlanePrefab.
 */
using UnityEngine;

public class Activate : MonoBehaviour
{
	public GameObject PlanePrefab;
	
	void Start ()
	{
	
	}
	
	
	void Update ()
	{
	
	}

	void OnTriggerEnter (Collider other)
	{
		if (other.gameObject.tag == "Player") {
			PlanePrefab.GetComponent<Prefab>().ActivatesPrefabs();
		}
	}
}
