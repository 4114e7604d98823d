/*
 * A hover-swapping GUITexture button that plays the az clip once per click through this object's
 * AudioSource; repeated clicks overlap.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
[Serializable]
public class korna : MonoBehaviour {
	
	public AudioClip az;
	public Texture2D ExitNormal;
	public Texture2D ExitHover;
	
	public virtual void  Start()
	{
	}
	
	public virtual void  OnMouseEnter()
	{
		guiTexture.texture = ExitHover;
	}
	
	public virtual void  OnMouseExit()
	{
		guiTexture.texture = ExitNormal; 
	}
	
	public virtual void  OnMouseDown()
	{
		audio.PlayOneShot (az);
	}
}
