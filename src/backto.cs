/*
 * A menu with a column of four buttons: reset, load menupu3, load levelMenu and open an external
 * site. The reset button only raises LevelMenuSifirla. While that flag is true, every OnGUI call
 * shows the SorSifirlansin texture and a yes/no pair. Yes sets MenuLevelLock1.DeleteGame and
 * quits. No clears the flag and hides the texture again.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
[Serializable]
public class backto : MonoBehaviour 
{
	public GUISkin sifirla;
	public GUISkin menuskinGaraj;
	public GUISkin LevelSkin;
	public GUISkin moregames;
	public GUISkin SoundSkin;
	public GUISkin faceBook;
	
	private bool muted = false;
	public bool toggleBool = true;
	
	public AudioClip sound;
	
	/// <summary>
	/// The flag persists across frames, so the confirmation stays up until No is pressed or the app
	/// quits.
	/// </summary>
	public bool LevelMenuSifirla;
	public GUITexture SorSifirlansin;
	
	public GUIText FinalScore;
	public int FinalSkorint;
	
	public GUISkin yesSkin;
	public GUISkin NoSkin;
	
	public virtual void  Start()
	{
		// The confirmation texture starts hidden, and OnGUI shows it only while LevelMenuSifirla
		// is true.
		SorSifirlansin.active = false;
	}
	
	public virtual void  Update()
	{
	}
	
	public virtual void  OnGUI()
	{
		GUI.skin = sifirla;
		// The column buttons use x = w/1.3, width w - w/1.2 and height h/9 (integer division); at
		// 1000x800 that gives x 769, width 167, height 88, and y values of 174, 296, 421 and 544.
		if (GUI.Button(new Rect(Screen.width / 1.3F, Screen.height /4.6F  , Screen.width - Screen.width / 1.2F   , Screen.height / 9) ,  ""))
		{

			LevelMenuSifirla=true;
			audio.PlayOneShot(sound);
			audio.Play();
		}
		
		GUI.skin = menuskinGaraj;
		if (GUI.Button(new Rect(Screen.width / 1.3F, Screen.height /2.7F  , Screen.width - Screen.width / 1.2F   , Screen.height / 9) ,  ""))
		{
			Application.LoadLevel("menupu3");
			audio.PlayOneShot(sound);
			audio.Play();
		}
		
		GUI.skin = LevelSkin;
		if (GUI.Button(new Rect(Screen.width / 1.3F, Screen.height / 1.9F  , Screen.width - Screen.width / 1.2F   , Screen.height / 9) ,  ""))
		{
			Application.LoadLevel("levelMenu");
			audio.PlayOneShot(sound);
			audio.Play();
		}

		GUI.skin = moregames;
		if (GUI.Button (new Rect (Screen.width / 1.3F, Screen.height / 1.47F, Screen.width - Screen.width / 1.2F, Screen.height / 9), "")) {
			Application.OpenURL ("http://www.game-portal.example/");
			audio.PlayOneShot (sound);
			audio.Play ();
		}

		
		// These buttons are drawn after the column, so in IMGUI they appear on top of it.
		if(LevelMenuSifirla==true)
		{
			SorSifirlansin.active=true;
			
			
			GUI.skin = yesSkin;
			if (GUI.Button(new Rect(Screen.width / 1.95F, Screen.height / 1.65F, Screen.width - Screen.width / 1.13F, Screen.height / 11) ,  ""))
			{
				audio.PlayOneShot(sound);
				audio.Play();
				// Sets the shared static flag on MenuLevelLock1 and then asks the application to
				// quit, which has no effect inside the editor.
				MenuLevelLock1.DeleteGame=true;
				Application.Quit();
			}
			GUI.skin = NoSkin;
			if (GUI.Button(new Rect(Screen.width / 2.66F, Screen.height / 1.65F, Screen.width - Screen.width / 1.13F, Screen.height / 11) ,  ""))
			{
				audio.PlayOneShot(sound);
				audio.Play();
				LevelMenuSifirla=false;
				SorSifirlansin.active=false;
				
			}
			


		}
	}
}
