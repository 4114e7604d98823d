/*
 * A pause control with three stacked buttons. Clicking the GUITexture sets Pause and stops time.
 * While Pause holds, OnGUI shows the background and the resume, restart and menupu3 buttons. Each
 * choice restores a time scale of 1 and clears Pause, and the restart and menu buttons also zero
 * crash.dead and zaman.CoinScore.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
[Serializable]
public class duraklat1 : MonoBehaviour 
{

	public Texture2D ExitNormal;
	public Texture2D ExitHover;
	public bool Pause ;
	private bool pause ;
	
	public GUISkin PauseSkin;

	public GUITexture PauseMenuBackGround;	
	
	
	
	public GUISkin Resume;
	public GUISkin Restart;
	public GUISkin AnaMenu;

 	
	public virtual void  Start()
	{
		PauseMenuBackGround.active = false;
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
		Pause = true;
		// The background is not enabled here; OnGUI turns it on during its next call.
		Time.timeScale = 0;
	}
	
	public virtual void  OnGUI()
	{	
		
if (Pause == true)
	{
		PauseMenuBackGround.active = true;
		GUI.skin = Resume;																		
		// The buttons form a centred column with x = w/2.52, width w - w/1.3 and height h/9; at
		// 1000x800 they are 231 wide at x 397, with y values of 235, 333 and 432.
		if(GUI.Button(new Rect(Screen.width/2.52F , Screen.height / 3.4F  , Screen.width - Screen.width / 1.3F   , Screen.height / 9) ,  "")	)
		{
			Time.timeScale = 1;
			Pause = false;
			PauseMenuBackGround.active = false;
		}
		
		GUI.skin = Restart;
		if(GUI.Button(new Rect(Screen.width/2.52F , Screen.height / 2.4F , Screen.width - Screen.width / 1.3F   , Screen.height / 9) ,  "")	)
		{
			// Time is unfrozen before the reload, and the static crash.dead and zaman.CoinScore
			// are reset because they survive scene changes.
			Time.timeScale = 1;
			Application.LoadLevel(Application.loadedLevel);
			Pause = false;
			PauseMenuBackGround.active = false;
			crash.dead = false;
			zaman.CoinScore = 0;
		}
		
		
		GUI.skin = AnaMenu;
		if(GUI.Button(new Rect(Screen.width/2.52F , Screen.height /1.85F  , Screen.width - Screen.width /1.3F   , Screen.height /9) ,  "")	)
		{
			Time.timeScale = 1;
			Pause = false;
			Application.LoadLevel("menupu3");
			PauseMenuBackGround.active = false;
			crash.dead = false;
			zaman.CoinScore = 0;
		}
		
	}
	
	
		
	}
}
