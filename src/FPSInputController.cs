using UnityEngine;

[RequireComponent(typeof(CharacterMotor))]
[AddComponentMenu("Character/FPS Input Controller")]
public class FPSInputController : MonoBehaviour
{
	private CharacterMotor motor;

	public CharacterController CC;
	public AudioSource JumpSound;
	public MoveCube MC;


	void Awake()
	{
		motor = GetComponent<CharacterMotor>();
	}
	
	void Update()
		
	{
		
	
		// Movement input runs before the death check, so it still applies in the frame DeadOn
		// turns true.
		Jump();
		if (MC.DeadOn == true)
		{
			// Destroy takes effect after this frame, so the jump checks below still run once more.
			Destroy(this);
			
		}

		if (CC.isGrounded && Input.GetButtonDown("Jump"))

		{
			animation.Play ("Player");
			JumpSound.GetComponent<AudioSource>().Play ();
	      }

		if (CC.isGrounded && Input.touchCount > 0)
		{
			
			// A held finger stays Stationary across frames, so the animation and sound start again
			// only once the jump sound has ended.
			if (Input.GetTouch(0).phase == TouchPhase.Stationary && !JumpSound.isPlaying)
			{
				animation.Play ("Player");
				JumpSound.GetComponent<AudioSource>().Play ();
				
			}
		}

	}

	public void Jump()
	{
		// Get the input vector from kayboard or analog stick
		
		Vector3 directionVector = new Vector3((Input.GetAxis("Horizontal")), 0, Input.GetAxis("Vertical"));

		if (directionVector != Vector3.zero) 
		{
			// Get the length of the directon vector and then normalize it
			// Dividing by the length is cheaper than normalizing when we already have the length anyway
			float directionLength = directionVector.magnitude;
			directionVector = directionVector / directionLength;

			// Make sure the length is no bigger than 1
			directionLength = Mathf.Min(1, directionLength);

			// Make the input vector more sensitive towards the extremes and less sensitive in the middle
			// This makes it easier to control slow speeds when using analog sticks
			directionLength = directionLength * directionLength;

			// Multiply the rawDirection by the length we have worked out
			directionVector = directionVector * directionLength;
		}
		
		// Rotating by the player's facing makes input relative to the character.
		motor.inputMoveDirection = transform.rotation * directionVector;
		// Only a stationary touch sets the motor's jump; the keyboard Jump button only plays
		// animation and sound.
		motor.inputJump = (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Stationary);


	}

}
