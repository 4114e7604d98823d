/*
 * Turns this object gradually toward aw each frame, and does nothing while aw is unset.
 */
using System;
using UnityEngine;

[Serializable]
public class target : MonoBehaviour
{
	public Transform aw;

	public float damp;

	public target()
	{
		damp = 1f;
	}

	public virtual void Update()
	{
		if (aw)
		{
			Quaternion lookRotation = Quaternion.LookRotation(aw.position - transform.position);
			// With damp 1 at 60 fps, each frame covers about one sixtieth of the remaining angle.
			transform.rotation = Quaternion.Slerp(transform.rotation, lookRotation, Time.deltaTime * damp);
		}
	}

	public virtual void Main()
	{
	}
}
