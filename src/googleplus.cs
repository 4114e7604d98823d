/*
 * A hover-swapping GUITexture button whose click opens a social profile page in the browser, using
 * ExitHover and ExitNormal as its two states.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
[Serializable]
public class googleplus : MonoBehaviour 
{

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
		Application.OpenURL("https://plus.google.com/000000000000000000000/posts");
	}
}
