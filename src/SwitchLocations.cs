using UnityEngine;

public class SwitchLocations : MonoBehaviour {

	//which ground the level has
	public bool stone;
	public bool pisock;
	public bool ice;
	public bool dirt;
}
