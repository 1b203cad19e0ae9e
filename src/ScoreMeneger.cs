/*
 * Tracks distance, coins and per-level records during a run. Meters is the player's rounded x
 * position, shown each frame alongside the coin total. Each coin adds 10 and is written at once
 * under "AllCoinsString", the key ScoreMenegerMenu also reads. Records are stored under one of
 * five keys chosen by LN.levelNumber 1 to 5. MoveCube's Dead saves a new record, then reloads it
 * and shows this run's meters.
 */
using UnityEngine;

public class ScoreMeneger : MonoBehaviour {
	public ScoreMenegerMenu TCOM;
	public GUIText MetersOnGame;
	public GUIText CoinsOnGameText;
	public GameObject OnGame;
	public GUIText HighMetersOnMenu;
	public GameObject OnMenu;
	public GUIText CurrentMeters;
	public int highMeters;
	public LevelNumber LN;
	public AudioSource CollectSound;
	private string AllCoinsString ="AllCoinsString";
	private string  HighMetersStringOnStone= "HighMetersStringOnStone";
	private string  HighMetersStringOnIce=  "HighMetersStringOnIce";
	private string HighMetersStringOnPisock= "HighMetersStringOnPisock";
	private string HighMetersStringOnAfrica=  "HighMetersStringOnAfrica";
	private string HighMetersStringOnDomas= "HighMetersStringOnDomas";
	
	public int Meters;
	public int CoinsOnGame;
	public int AllCoins;
	
	// Use this for initialization
	void Start () {
		
		LoadHighMeters();
		AllCoins = PlayerPrefs.GetInt(AllCoinsString, 0);
		
	}
	
	
	// Update is called once per frame
	void Update () {
		
		// Example: x = 12.6 gives 13. The N0 format adds group separators, so 1234 shows as
		// "1,234" in an English culture.
		Meters = Mathf.RoundToInt(transform.position.x);
		MetersOnGame.text = string.Format ("{0:N0}", Meters);
		CoinsOnGameText.text = string.Format ("{0:N0}", AllCoins);
		
		// While the run is at or below the record, the record is re-read every frame, which also
		// refreshes the menu label. Once the run passes the record, highMeters holds still until
		// Dead saves the new value.
		if(Meters<=highMeters){
			highMeters=highMeters;
			LoadHighMeters();
		}
		
		
	}
	void OnTriggerEnter(Collider other){
		
		if (other.gameObject.tag == "Coin") {
			CoinsOnGame+=10;
			AllCoins+=10;
			PlayerPrefs.SetInt(AllCoinsString, AllCoins);
			PlayerPrefs.Save();
			Destroy(other.gameObject);		
			CollectSound.GetComponent<AudioSource>().Play();
		}
	}
	public void LoadCoinz(){
		AllCoins = PlayerPrefs.GetInt(AllCoinsString, 0);
	}


	
	public void SaveCoinAfterBuy(){

PlayerPrefs.SetInt(AllCoinsString, AllCoins);
		PlayerPrefs.Save();
		// TCOM.Save writes its own AllCoins under the same key, so after this call the stored
		// total is TCOM's value.
		TCOM.Save();
	}
	
	public void SaveHighMeters(){
		if(LN.levelNumber==1){
			PlayerPrefs.SetInt(HighMetersStringOnStone, highMeters);
			PlayerPrefs.Save();
		}
		if(LN.levelNumber==2){
			PlayerPrefs.SetInt(HighMetersStringOnIce, highMeters);
			PlayerPrefs.Save();
		}
		if(LN.levelNumber==3){
			PlayerPrefs.SetInt( HighMetersStringOnPisock,highMeters);
			PlayerPrefs.Save();
		}
		if(LN.levelNumber==4){
			PlayerPrefs.SetInt(HighMetersStringOnAfrica, highMeters);
			PlayerPrefs.Save();
		}
		if(LN.levelNumber==5){
			PlayerPrefs.SetInt(HighMetersStringOnDomas, highMeters);
			PlayerPrefs.Save();

		}

		
		
	}
	/// <summary>
	/// Each branch sets the label before reading storage, so the label shows the value held on
	/// entry, and the next call shows the loaded one.
	/// </summary>
	public void LoadHighMeters(){

		if(LN.levelNumber==1){
			// The argument here is a string, so N0 does not apply: 1234 shows as "1234M", while
			// levels 2–5 show the bare number with separators.
			HighMetersOnMenu.text = string.Format ("{0:N0}", highMeters + "M");
			highMeters = PlayerPrefs.GetInt(HighMetersStringOnStone, 0);
		}
		if(LN.levelNumber==2){
		
			HighMetersOnMenu.text = string.Format ("{0:N0}", highMeters);
		
			highMeters = PlayerPrefs.GetInt(HighMetersStringOnIce, 0);
		}
		if(LN.levelNumber==3){
		
			HighMetersOnMenu.text = string.Format ("{0:N0}", highMeters);
		
			highMeters = PlayerPrefs.GetInt(HighMetersStringOnPisock, 0);
		}
		if(LN.levelNumber==4){
		
			HighMetersOnMenu.text = string.Format ("{0:N0}", highMeters);
			highMeters = PlayerPrefs.GetInt(HighMetersStringOnAfrica, 0);
		}
		if(LN.levelNumber==5){
	
			HighMetersOnMenu.text = string.Format ("{0:N0}", highMeters);
			highMeters = PlayerPrefs.GetInt(HighMetersStringOnDomas, 0);
		}
	}
	
		public void ShowCurrerntMeters(){
        // The concatenated string bypasses N0, so 1234 shows as "1234M".
        CurrentMeters.text = string.Format ("{0:N0}", Meters + "M");

		
	}
	
	public void BuyInMenu(){
		
		PlayerPrefs.SetInt(AllCoinsString,AllCoins);
		PlayerPrefs.Save();
	}
}
