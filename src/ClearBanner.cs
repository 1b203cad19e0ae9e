using UnityEngine;

public class ClearBanner : MonoBehaviour
{

	public int CounterBanner;
	private string CounterBannerStringNew = "CounterBannerStringNew";
	// Use this for initialization
	void Start ()
	{
	
		// Resets the shared banner counter to 0 and saves it each time this object starts.
		CounterBanner = 0;
		PlayerPrefs.SetInt (CounterBannerStringNew, CounterBanner);
		PlayerPrefs.Save();
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
}
