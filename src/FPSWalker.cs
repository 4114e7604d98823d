/*
 * Moves a body through its CharacterController on every physics step, using the movement axes, a
 * jump button and constant gravity.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
[Serializable]
[RequireComponent(typeof (CharacterController))]
public class FPSWalker : MonoBehaviour 
{
	public float speed = 6.0f;
	public float jumpSpeed = 8.0f;
	public float gravity = 20.0f;
	Vector3 moveDirection = Vector3.zero;
	bool grounded = false;
	public virtual void  FixedUpdate()
	{
		// Steering and jumping are read only when the previous Move reported ground below; in the
		// air the last horizontal velocity carries on.
		if (grounded)
		{
			moveDirection = new Vector3(Input.GetAxis("Horizontal"), 0, Input.GetAxis("Vertical"));
			moveDirection = transform.TransformDirection(moveDirection);
			moveDirection *= speed;
			if (Input.GetButton("Jump"))
			{
				moveDirection.y = jumpSpeed;
			}
		}
		// Gravity is applied in the air and on the ground alike, so a grounded body is pressed
		// down and CollidedBelow stays set.
		moveDirection.y -= gravity * Time.deltaTime;
		CharacterController controller = (CharacterController) GetComponent(typeof(CharacterController));
		CollisionFlags flags = controller.Move(moveDirection * Time.deltaTime);
		grounded = (flags & CollisionFlags.CollidedBelow) != 0;
	}
}
