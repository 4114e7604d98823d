/*
 * Main menu drawn with IMGUI. The play and level buttons load level1new or levelMenu, and a third
 * button opens an external site, each playing a click sound.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
[Serializable]
public class PlayButtonmainnew : MonoBehaviour {
	
	
	public GUISkin GooglePlay;
	public GUISkin PlaySkin;
	public GUISkin LevelSkin;
	public GUISkin moregames;
	public GUISkin SoundSkin;
	public GUISkin faceBook;
	public GUISkin MobilMore;
	public GUISkin twskin;
	
	private bool muted = false;
	public bool toggleBool = true;
	
	public AudioClip sound;
	
	public GUISkin Credits;
	
	
	public virtual void  Start()
	{
	}
	
	public virtual void  OnGUI()
	{
		
		GUI.skin = PlaySkin;
		// At 1000x800 the play button sits at (769, 533) with size 213x123, and the level button
		// is the same but lower, at y=667.
		if (GUI.Button(new Rect(Screen.width / 1.3F, Screen.height / 1.5F, Screen.width - Screen.width / 1.27F, Screen.height / 6.5F), ""))
		{
			
			Application.LoadLevel("level1new");
			// PlayOneShot layers the sound clip over the source, and Play starts the clip already
			// assigned to this AudioSource.
			audio.PlayOneShot(sound);
			audio.Play();
		}
		
		GUI.skin = LevelSkin;
		if (GUI.Button(new Rect(Screen.width / 1.3F, Screen.height / 1.2F, Screen.width - Screen.width / 1.27F, Screen.height / 6.5F), ""))
		{
			Application.LoadLevel("levelMenu");
			audio.PlayOneShot(sound);
			audio.Play();
		}
		
		
		
		GUI.skin=moregames;
		// Screen.width / 60 is integer division, so at a width of 1000 the x position is 16.
		if(GUI.Button(new Rect(Screen.width /60 , Screen.height / 1.2F, Screen.width - Screen.width / 1.27F, Screen.height / 6.5F) ,  ""))	
		{
			Application.OpenURL("http://www.y8.com/");
			audio.PlayOneShot(sound);
			audio.Play();
		}
		
		
		
		
	}
}
