/*
 * Cycles the GUIText colour of New back and forth between Green and Invise.
 */
using UnityEngine;

public class ForRecord : MonoBehaviour
{
	public GameObject New; 
	public float duration;
	public Color Green;

	public Color Invise;

	void Start ()
	{
	
	}
	

	void Update ()
	{
		// Gives t rising 0 to 1 and back, e.g. duration 2 at time 3: PingPong gives 1, so t is
		// 0.5.
		float t = Mathf.PingPong(Time.time, duration) / duration;
		New.guiText.color = Color.Lerp(Green, Invise, t);
	}
}
