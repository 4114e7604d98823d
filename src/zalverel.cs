/*
 * A GUITexture link button that swaps to ExitHover on pointer enter and back to ExitNormal on
 * exit, and opens an external site when clicked.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
[Serializable]
public class zalverel : MonoBehaviour 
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
		Application.OpenURL("http://www.studio-site.example");
	}
}
