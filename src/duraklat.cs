/*
 * A pause button on a GUITexture that swaps textures on hover. A click stops time and sets Pause.
 * While Pause is true, OnGUI shows the background and a row of four buttons: resume, restart the
 * current scene, load levelMenu or load menupu3. Every choice restores a time scale of 1 and hides
 * the background and PauseDeisgn. The scene changes also clear crash.dead and zaman.CoinScore.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
[Serializable]
public class duraklat : MonoBehaviour 
{
	
	public Texture2D ExitNormal;
	public Texture2D ExitHover;
	public bool Pause ;
	private bool pause ;
	
	public GUISkin PauseSkin;
	
	public GUITexture PauseMenuBackGround;	
	
	public GUISkin Resume;
	public GUISkin Restart;
	public GUISkin Level;
	public GUISkin cikis;
	public GUISkin MoreADS;
	
	public GUITexture PauseDeisgn;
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
		// A time scale of 0 halts physics and scaled movement, but OnGUI still runs, so the pause
		// buttons keep responding.
		Time.timeScale = 0;
		PauseMenuBackGround.active = true;
	}
	
	public virtual void  OnGUI()
	{
		
		if (Pause == true)
		{
			// This is set again on every frame while paused, even though OnMouseDown has already
			// enabled it.
			PauseMenuBackGround.active = true;
			GUI.skin = Resume;
			// This row reuses the crash screen's positions and sizes (x = w/2.4, w/3, w/4 and w/6
			// at y = h/1.68), so both menus occupy the same spots.
			if(GUI.Button(new Rect(Screen.width/2.4f , Screen.height / 1.68F  , Screen.width - Screen.width / 1.1F   , Screen.height / 7) ,  "")	)
			{
				Time.timeScale = 1;
				Pause = false;
				PauseMenuBackGround.active = false;
				PauseDeisgn.active = false;
			}
			
			GUI.skin = Restart;
			
			if(GUI.Button(new Rect(Screen.width/3 , Screen.height / 1.68F  , Screen.width - Screen.width / 1.1F   , Screen.height / 7) ,  "")	)
			{
				// The time scale is restored before the reload so the new scene does not start
				// frozen; the statics are reset because they outlive the load.
				Time.timeScale = 1;
				Application.LoadLevel(Application.loadedLevel);
				Pause = false;
				PauseMenuBackGround.active = false;
				crash.dead = false;
				PauseDeisgn.active = false;
				zaman.CoinScore = 0;
			}
			
			
			GUI.skin = Level;
			if(GUI.Button(new Rect(Screen.width/4 , Screen.height /1.68F  , Screen.width - Screen.width /1.1F   , Screen.height /7) ,  "")	)
			{
				Time.timeScale = 1;
				Pause = false;
				Application.LoadLevel("levelMenu");
				PauseMenuBackGround.active = false;
				crash.dead = false;
				PauseDeisgn.active = false;
				zaman.CoinScore = 0;
			}
			GUI.skin = cikis;
			if(GUI.Button(new Rect(Screen.width/6 , Screen.height /1.68F  , Screen.width - Screen.width /1.1F   , Screen.height /7) ,  "")	)
			{
				Time.timeScale = 1;
				Pause = false;
				Application.LoadLevel("menupu3");
				PauseMenuBackGround.active = false;
				crash.dead = false;
				PauseDeisgn.active = false;
                zaman.CoinScore = 0;
			}
			
		}
		
		
		
	}
}
