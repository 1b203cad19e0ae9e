/*
 * Keeps the camera at its starting offset from the player, moving it only while the player's
 * MoveCube StopFollow flag is true.
 */
using UnityEngine;

public class CameraFollow : MonoBehaviour
{
	public GameObject player;

	private Vector3 offset;
	
	void Start()
	{
		offset = transform.position - player.transform.position;
	}
	
	
	void LateUpdate()
	{
		if (player.GetComponent<MoveCube>().StopFollow==true)
		{
			transform.position = player.transform.position + offset;
		}
	}
}
