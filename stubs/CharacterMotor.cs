// Stand-in for the Standard Assets CharacterMotor, written from what FPSInputController asks of it: it walks its
// CharacterController along inputMoveDirection, jumps when inputJump is set on the ground, and lets gravity pull it back.
using UnityEngine;

[RequireComponent(typeof(CharacterController))]
public class CharacterMotor : MonoBehaviour
{
	public Vector3 inputMoveDirection;
	public bool inputJump;
	public float walkSpeed = 6;
	public float jumpSpeed = 8;
	public float gravity = 20;

	private Vector3 velocity;

	void Update ()
	{
		CharacterController controller = GetComponent<CharacterController>();
		velocity = new Vector3(inputMoveDirection.x * walkSpeed, velocity.y, inputMoveDirection.z * walkSpeed);
		if (controller.isGrounded)
			velocity.y = inputJump ? jumpSpeed : 0;
		else
			velocity.y -= gravity * Time.deltaTime;
		controller.Move(velocity * Time.deltaTime);
	}
}
