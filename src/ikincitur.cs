/*
 * A pickup worth CoinS points: when a collider tagged Car enters its trigger, it adds CoinS to the
 * static zaman.CoinScore and destroys its own GameObject.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
[Serializable]
public class ikincitur : MonoBehaviour
{	
	public int CoinS = 100;
	
	public virtual void  Start()
	{
	}
	
	public virtual void  Update()
	{
		
	}
	
	public virtual void  OnTriggerEnter(Collider other)
	{
		if(other.gameObject.tag == "Car")
		{
			
			zaman.CoinScore += CoinS;
			Destroy (gameObject);
			Debug.Log("ikincitur");
		}
		
	}	
}
