using UnityEngine;

public class NewLevelForBanner : MonoBehaviour {

	public BannerCheckpoint BC;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void DeleteCounter(){
		BC.ZeroNewLvl ();
	}
}
