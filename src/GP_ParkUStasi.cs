/*
 * A GUITexture link button that shows ExitHover while the pointer is over it and ExitNormal
 * otherwise, and opens a store page when clicked.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
[Serializable]
public class GP_ParkUStasi : MonoBehaviour 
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
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.parkgame2");
	}
}
