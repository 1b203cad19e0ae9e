using UnityEngine;

public class LevelNumber : MonoBehaviour
{
	//какой мы левел
	public  int levelNumber;
	void Start ()
	{

	}

	void Update ()
	{
	    
	}



}
