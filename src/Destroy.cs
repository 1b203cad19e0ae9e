/*
 * When the player enters the trigger, destroys That after three seconds. Once the saved ForDestroy
 * value reads 1, this component is removed.
 */
using UnityEngine;

public class Destroy : MonoBehaviour
{
	public GameObject That;

	//разовый убийца
	public  int ForDestroy;
	private string ForDestroyString= "ForDestroyString";


	void Start ()
	{
	
	}
	

	void Update ()
	{
		ForDestroy = PlayerPrefs.GetInt(ForDestroyString,0);
		if(ForDestroy==1)
			{
			

				// This removes only this script component, not its GameObject, so the trigger
				// reaction stops.
				Destroy(this);
			}
	}


	void OnTriggerEnter (Collider other)
	{
		if (other.gameObject.tag == "Player") {
			Destroy (That,3);
		}
	}

}
