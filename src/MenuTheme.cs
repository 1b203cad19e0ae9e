/*
 * Shows the menu backdrop for the level chosen in PB. Each frame, HowLevelLoad is copied into
 * LevelTheme. For values 1 to 5, exactly one of the Stone, Ice, Pisock, Africa and Doma objects is
 * activated and the other four are deactivated.
 */
using UnityEngine;


public class MenuTheme : MonoBehaviour {

	public int LevelTheme;
	public PlayButton PB;
	public GameObject Stone;
	public GameObject Ice;
	public GameObject Pisock;
	public GameObject Africa;
	public GameObject Doma;

	void Start () {
		LevelTheme = PB.HowLevelLoad;
	}
	
	// Update is called once per frame
	void Update () {
		// Reading this every frame means a change to PB.HowLevelLoad, by a purchase or a play
		// press, switches the backdrop at once. Values outside 1–5 leave the current objects as
		// they are.
		LevelTheme = PB.HowLevelLoad;

		if (LevelTheme ==1) {
			Stone.SetActive(true);
			Ice.SetActive(false);
			Pisock.SetActive(false);
			Africa.SetActive(false);
			Doma.SetActive(false);
		}
		if(LevelTheme==2){
			Stone.SetActive(false);
			Ice.SetActive(true);
			Pisock.SetActive(false);
			Africa.SetActive(false);
			Doma.SetActive(false);

		}
		if(LevelTheme==3){
			Stone.SetActive(false);
			Ice.SetActive(false);
			Pisock.SetActive(true);
			Africa.SetActive(false);
			Doma.SetActive(false);
		
		}
		if(LevelTheme==4){
			Stone.SetActive(false);
			Ice.SetActive(false);
			Pisock.SetActive(false);
			Africa.SetActive(true);
			Doma.SetActive(false);
		
		}
		if(LevelTheme==5){
			Stone.SetActive(false);
			Ice.SetActive(false);
			Pisock.SetActive(false);
			Africa.SetActive(false);
			Doma.SetActive(true);
		}
		

	}
}
