using UnityEngine;

public class ScoreMenegerMenu : MonoBehaviour {

	public int AllCoins;
	private string AllCoinsString ="AllCoinsString";
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		AllCoins = PlayerPrefs.GetInt(AllCoinsString, 0);
	}

	public void Save(){
		PlayerPrefs.SetInt(AllCoinsString, AllCoins);
		PlayerPrefs.Save();
	}
}
