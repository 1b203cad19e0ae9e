/*
 * Runs the player cube. It moves forward at a speed that rises each frame up to 10, and it shrinks
 * while ActiveIce is set. It dies when its height reaches zero on the ground or when it enters a
 * DeadZone, and HP pickups restore full size. Dead switches the HUD to the death panel, stores
 * ForDestroy = 1 (Start resets it to 0), calls ban.PlusOne and updates the per-level record
 * through SM.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MoveCube : MonoBehaviour {

	public GameObject SparksParticles;
	public GameObject PisockParticles;
	public GameObject IceParticles;
	public GameObject DirtParticles;
	public GameObject DiePanel;
	public GameObject Player;
	public GameObject CoinsOnGame;
	public GameObject MetterOnGame;
	public bool StopFollow;
	public float speed;
	public bool RunToBanner;
	public float Y;
	public float Radius;
	public bool ActiveIce;
	public bool speedLimit;
	public CharacterController CC;
	public ScoreMeneger SM;
	public SwitchLocations SL;
	public bool DeadOn;
	public GameObject BeginTimer;
	public BannerCheckpoint ban;
	public AudioSource CollectSound;
	private string ForDestroyString ="ForDestroyString";
	public int ForDestroy;

	void Start () {
		StopFollow=true;
		ActiveIce=true;
		DiePanel.SetActive (false);
		BeginTimer.SetActive(false);
		Player.GetComponent<MeshRenderer>().enabled =true;
		RunToBanner = true;
		ForDestroy = 0;
		PlayerPrefs.SetInt(ForDestroyString,ForDestroy);
		PlayerPrefs.Save();
	}
	

	void Update () {
		
		// DeadOn stops forward motion after death, and each Dead call is guarded by it so death
		// runs once.
		if(DeadOn==false){
		transform.Translate (Vector3.forward * Time.deltaTime * speed);
		}
		// The increase is per frame, not per second: starting from a speed of 5, the cap of 10 is
		// reached after 5000 frames, about 83 s at 60 fps.
		if(speedLimit == false){
		speed+=0.001f;
		}
		if(speed>=10){
			speedLimit=true;
		
		}
		if(speedLimit==true){
			speed =10;
		}
		if(ActiveIce==true){
		Player.transform.localScale +=new Vector3(0f,Y,0f);
		CC.radius -=Radius;
		}
		// At zero height the cube dies only if grounded. In the air ActiveIce is cleared, so
		// shrinking stops, and landing then triggers Dead.
		if(Player.transform.localScale.y<=0){
			if(CC.isGrounded){
				if(DeadOn ==false){
					Dead();
				}
		     ActiveIce=true;
			}
			if(!CC.isGrounded){
		ActiveIce=false;
		}

	}
		
		if(CC.isGrounded){
		if(SL.stone == true){
		SparksParticles.SetActive(true);
			}
		if(SL.pisock ==true){
		PisockParticles.SetActive(true);
			}
		if(SL.ice == true){
		IceParticles.SetActive(true);
			}
		if(SL.dirt == true){
		DirtParticles.SetActive(true);
			}
		}

		if(!CC.isGrounded){
			if(SL.stone == true){
				SparksParticles.SetActive(false);

			}
			if(SL.pisock ==true){
				PisockParticles.SetActive(false);
				
			}
			if(SL.ice == true){
				IceParticles.SetActive(false);
				
			}
			if(SL.dirt == true){
				DirtParticles.SetActive(false);
				
			}
		}
		

	}

	void OnTriggerEnter(Collider other){
		if(other.gameObject.tag =="HP"){
		// An HP pickup undoes all shrinking so far; the pickup is destroyed so it counts once.
		Player.transform.localScale = new Vector3(1f,1f,1f);
		CC.radius =0.5000001f;
		Destroy(other.gameObject);
			CollectSound.GetComponent<AudioSource>().Play();
		}
		if(other.gameObject.tag == "DeadZone")
		{
			if(DeadOn ==false){
      Dead();
			}
		Player.GetComponent<MeshRenderer>().enabled =false;
		}
	}

	public void Dead(){
	
		MetterOnGame.SetActive(false);
		CoinsOnGame.SetActive(false);
		DiePanel.SetActive (true);
		SM.OnGame.SetActive (false);
		SM.OnMenu.SetActive (true);
		DeadOn = true;
		ForDestroy = 1;
		PlayerPrefs.SetInt(ForDestroyString,ForDestroy);
		PlayerPrefs.Save();
	      ban.PlusOne();
			
		// A run that meets or beats the stored record is saved before the record is reloaded for
		// display.
		if(SM.Meters>=SM.highMeters){

		SM.highMeters=SM.Meters;
		SM.SaveHighMeters();
		}

	
		SM.LoadHighMeters();
		SM.ShowCurrerntMeters();


		StopFollow=false;

	}

	public void BackToCheckPoint(){
	}



}
