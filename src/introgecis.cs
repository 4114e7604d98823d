/*
 * At start it hides Button and shows Bar, then a coroutine waits five seconds and swaps them.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections;
using System.Collections.Generic;
[Serializable]
public class introgecis : MonoBehaviour 
{
	
	public GameObject Button;
	public GameObject Bar;
	
	public virtual void  Start()
	{
		Button.active = false;
		Bar.active = true;
		StartCoroutine(Gecis ());
	}
	public IEnumerator Gecis() {	
		// WaitForSeconds counts scaled time, so a time scale of 0 would hold the swap back.
		yield return new WaitForSeconds (5);
		TurIkI();
	}
	
	public virtual void  TurIkI()
	{
		Button.active = true;
		Bar.active = false;
	}
}
