/*
 * A logo button on a GUITexture that uses ExitHover while the pointer is over it and ExitNormal
 * otherwise, and opens an external site when clicked.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
[Serializable]
public class renmetologo : MonoBehaviour 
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
		Application.OpenURL("http://www.game-portal.example");
	}
}
