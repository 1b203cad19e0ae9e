/*
 * Keeps a counter in PlayerPrefs that PlusOne raises and ZeroNewLvl resets, saving every change.
 * Update sets RunToInterstitial when the counter equals 6.
 */
using UnityEngine;

public class BannerCheckpoint : MonoBehaviour
{
	public int CounterBanner;
	private string CounterBannerStringNew = "CounterBannerStringNew";
	
	
	public bool RunToInterstitial;
	
	
	void Start ()
	{
		CounterBanner = PlayerPrefs.GetInt(CounterBannerStringNew, 0);
		
	}
	

	void Update ()
	{

		// Only exactly 6 sets the flag, and nothing here clears it, so it stays true after later
		// increments or a reset.
		if(CounterBanner == 6)
		{
			RunToInterstitial = true;
		}
	}
	
	//чек пойнт для баннера
	public void PlusOne()
	{
		CounterBanner++;
		PlayerPrefs.SetInt (CounterBannerStringNew, CounterBanner);
		PlayerPrefs.Save();
		
	}
	
	public void ZeroNewLvl()
	{
		CounterBanner = 0;
		PlayerPrefs.SetInt (CounterBannerStringNew, CounterBanner);
		PlayerPrefs.Save();
		
	}
	

}
