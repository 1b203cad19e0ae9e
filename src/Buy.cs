/*
 * Drives one level's buy/play button pair from a purchase flag kept in PlayerPrefs under
 * SaveActiveButtonString. A flag of 0 shows the buy button with its coin and cost labels, and 1
 * shows the play button. Buyed checks the shared coin total in allcoin against LevelCost. On
 * success it records this level in PB, deducts the cost and marks the level bought. PlayLevel
 * loads LevelName and records the level as well.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Buy : MonoBehaviour {

	public int Coins;
	public int NumberOfLevel;
	public string LevelName;
	public GameObject BuyButton;
	public GameObject PlayButton;
	/// <summary>
	/// 0 means not bought and 1 means bought; Update writes any positive value back to PlayerPrefs
	/// every frame.
	/// </summary>
	public int SaveActiveButton;
	public string SaveActiveButtonString;
	public PlayButton PB;
	public ScoreMenegerMenu allcoin;
	public int LevelCost;
	public GameObject NeedMoreMoney;
	public GameObject Coin;
	public GameObject Cost;
	public int proverkamonet;
	public int proverkamonetStarT;
	public bool NeedMM;



	// Use this for initialization
	void Start () {
		proverkamonet=SaveActiveButton;
		NeedMM = false;

		if(proverkamonet==proverkamonetStarT){
			Coin.SetActive(false);
			Cost.SetActive(false);
		}


// A missing key reads as 0, so a level starts unbought.
SaveActiveButton= PlayerPrefs.GetInt(SaveActiveButtonString, 0);

	}
	
	// Update is called once per frame
	void Update () {

		proverkamonet=SaveActiveButton;
		if(proverkamonet==proverkamonetStarT){
			Coin.SetActive(false);
			Cost.SetActive(false);
		}
			// The 1 set by Buyed reaches storage here on the next frame, because Buyed writes the
			// key before it changes the flag.
			if(SaveActiveButton>0){
				PlayerPrefs.SetInt(SaveActiveButtonString,SaveActiveButton);
				PlayerPrefs.Save();
			}

			if(SaveActiveButton==0){
				BuyButton.SetActive(true);
				PlayButton.SetActive(false);
				Coin.SetActive(true);
				Cost.SetActive(true);
			}
			if(SaveActiveButton==1){
				BuyButton.SetActive(false);
				PlayButton.SetActive(true);
				Coin.SetActive(false);
				Cost.SetActive(false);
			}
		// Only a successful purchase clears NeedMM, so the warning stays visible after a failed
		// attempt.
		if(NeedMM==true){
			NeedMoreMoney.SetActive(true);
		}
		if(NeedMM == false){
			NeedMoreMoney.SetActive(false);
		}
		}

		public void Buyed(){
			// Example: with 150 coins and a LevelCost of 200, only the warning flag is set. With
			// 300 coins the purchase goes through and 100 remain.
			if(allcoin.AllCoins<LevelCost){
				NeedMM = true;
			}
			if(allcoin.AllCoins>=LevelCost){
				PB.HowLevelLoad = NumberOfLevel;
				PB.Save();
				PlayButton.SetActive(true);

				BuyButton.SetActive(false);
				PlayerPrefs.SetInt(SaveActiveButtonString,SaveActiveButton);
				PlayerPrefs.Save();
				SaveActiveButton=1;
				allcoin.AllCoins-=LevelCost;
				allcoin.Save();
				NeedMM = false;
			}
		}
		public void PlayLevel(){
			Application.LoadLevel(LevelName);
			PB.HowLevelLoad = NumberOfLevel;
			PB.Save();
		}
	}
