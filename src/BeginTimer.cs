using UnityEngine;

public class BeginTimer : MonoBehaviour
{
	//сколько секунд длиться
	public float Timer;
	public GUIText ScreenTimer;
	//какой обьект появиться по окончроения времени
	public GameObject MC;
	
	//вкл таймера
	public bool ON;
	
	void Start ()
	{
		
		MC.SetActive(false);
		// Time scale is reset to 1 so deltaTime can drive the countdown.
		Time.timeScale= 1;
	}
	
	
	void Update ()
	{

 

	
		Timer-= Time.deltaTime;
		if (ON)
		{
		
			// While ON, Timer is overwritten with one frame's delta, so it stays above 0 and MC
			// stays hidden.
			Timer = Time.deltaTime;
		
		}
		
		// N0 rounds to whole seconds, so 0.4 shows as 0.
		ScreenTimer.text =string.Format ("{0:N0}",Timer);
		if (Timer<=0)
		{
			MC.SetActive(true);
			ON=false;
		}
		
	}

    
}
