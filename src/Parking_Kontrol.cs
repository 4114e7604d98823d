using UnityEngine;
using UnityEngine.UI;
using System;
[Serializable]
public class Parking_Kontrol : MonoBehaviour
{	
	/// <summary>
	/// Static, so it outlives the scene; Start clears it for each new run.
	/// </summary>
	public static bool Finish2;
	
	public virtual void  Start()
	{
		Finish2 = false;
	}
	
	/// <summary>
	/// Only the object tagged Car counts as parked in the bay.
	/// </summary>
	public virtual void  OnTriggerEnter(Collider other)
	{
		if(other.gameObject.tag == "Car")
		{
			Finish2 = true;
		}
	}
	
	public virtual void  OnTriggerExit(Collider other)
	{
		if(other.gameObject.tag == "Car")
		{
			Finish2 = false;
		}
	}
}
