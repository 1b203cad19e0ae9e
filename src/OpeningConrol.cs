using UnityEngine;

public class OpeningConrol : MonoBehaviour {
	public GameObject ShopPanel;
	public GameObject CoinsOnGame;
	public GameObject MetersOnGame;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void OpenShop()
	{
		ShopPanel.SetActive(true);
		CoinsOnGame.SetActive(false);
		MetersOnGame.SetActive(false);
	}
	public void DownShop()
	{
		ShopPanel.SetActive(false);
		
	}
}
