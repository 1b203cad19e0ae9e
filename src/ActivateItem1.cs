/*
 * Level-select entry that shows its play button on start and reads a saved integer. When PlayLevel
 * runs, it requests the named scene and saves NumberOfLevel through the PlayButton component.
 */
using UnityEngine;

public class ActivateItem1 : MonoBehaviour
{
    public int NumberOfLevel;
	public string LevelName;
	
	public GameObject PlayButton;
	
	//получаем значение для видимости кнопок
	public int SaveActiveButton;
	public string SaveActiveButtonString;
    public PlayButton PB;
	void Start ()
	{
        PlayButton.SetActive(true);
        // Reads 0 when the key named in SaveActiveButtonString has never been stored.
        SaveActiveButton = PlayerPrefs.GetInt(SaveActiveButtonString,0); 

	}
	
	void Update ()
	{    
	}

    public void PlayLevel()
    {

		Application.LoadLevel(LevelName);
        //number of level to load
		PB.HowLevelLoad = NumberOfLevel;
		PB.Save();

    }
   

	

}
