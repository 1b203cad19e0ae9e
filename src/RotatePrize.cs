/*
 * Rotates the object by X, Y, Z degrees every frame, so the spin speed depends on frame rate.
 */
using UnityEngine;

public class RotatePrize : MonoBehaviour
{
   
	public float X;
	public float Y;
	public float Z;
	
	
	
	void Start ()
	{
	
	}
	
	
	void Update ()
	{

        transform.Rotate (X, Y, Z);
       

        

	}
}
