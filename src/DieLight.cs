/*
 * Lowers the light's intensity by 0.009 each frame, so the fade speed depends on frame rate.
 */
using UnityEngine;

public class DieLight : MonoBehaviour
{
		public Light ligth;

		void Start ()
		{
	
		}
	

		void Update ()
		{
			ligth.intensity -= 0.009f;

		}
}
