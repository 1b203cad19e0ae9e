/*
 * Every method body here is empty, so calling CloseBanner has no effect.
 */
using UnityEngine;

public class ActivateBenner : MonoBehaviour
{

	void Awake ()
	{
		
	}
	
	void Start ()
	{
		
	}
	
	
	void Update ()
	{
		
	}
	
	public void CloseBanner ()
	{
        
	}

}
