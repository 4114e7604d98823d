/*
 * Watches the car for a collision with an object tagged crash and then runs a crash screen. The
 * hit sets the static dead flag and plays the Crash clip. While dead is set, OnGUI shows
 * CrashDeisgn, slows time to a tenth and offers four buttons: restart, open an external site,
 * levelMenu or menupu3. Each scene change clears dead, zeroes zaman.CoinScore and restores a time
 * scale of 1.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
[Serializable]
public class crash : MonoBehaviour
{
	
	public GUISkin SkinCrash;
	public AudioClip Crash;
	public GUISkin MoreGameIcon;
	public GUISkin MenuIcon;
	public GUISkin exit;
	public AudioClip ButtonClcik;
	/// <summary>
	/// This flag is static, so every instance shares it and it survives scene loads; the duraklat
	/// scripts also clear it.
	/// </summary>
	[NonSerialized]
	public static bool dead = false;
	
	public GUITexture CrashDeisgn;
	public GUITexture cerceve;
	
	public virtual void  Start()
	{
		CrashDeisgn.active = false;
        cerceve.active = false;
	}
	
	public virtual void  OnCollisionEnter(Collision hit)
	{
		Debug.Log(hit.gameObject.tag);
		// Every collision tag is logged, but only the exact tag crash triggers death.
		if(hit.gameObject.tag == "crash")
		{
			dead = true;
			audio.clip = Crash;
			audio.Play();
		}
		
		
	}
	
	public virtual void  OnGUI()
	{
		GUI.skin = SkinCrash;
		if(dead == true)
		{
			if(dead == true)
			{	
				CrashDeisgn.active = true;
				// This runs on every OnGUI call while dead is set, so the scene keeps moving at
				// 10% speed behind the buttons instead of stopping.
				Time.timeScale = 0.1f;
		}
			
			// All four buttons share one row at y = h/1.68, placed from right to left at x =
			// w/2.4, w/3, w/4 and w/6, each about w/11 wide; at a width of 1000 the x values are
			// 417, 333, 250 and 166.
			if (GUI.Button(new Rect(Screen.width/2.4f , Screen.height / 1.68F  , Screen.width - Screen.width / 1.1F   , Screen.height / 7) ,  ""))	
			{
				Application.LoadLevel(Application.loadedLevel);
				audio.clip= ButtonClcik;
				audio.Play();
				// The restart button leaves zaman.isFinished alone, while the menu and exit
				// buttons reset it.
				dead = false;
				Time.timeScale = 1;
				zaman.CoinScore = 0;
				
			}	
			
						GUI.skin = MoreGameIcon;
			if (GUI.Button(new Rect(Screen.width/3 , Screen.height / 1.68F  , Screen.width - Screen.width / 1.1F   , Screen.height / 7) ,  ""))	
			{
				Application.OpenURL("http://www.studio-site.example/");
				audio.clip= ButtonClcik;
				audio.Play();
				// dead stays true here, so the next OnGUI call sets the time scale back to 0.1.
				Time.timeScale = 1;
				
			}	
			GUI.skin = MenuIcon;
			if (GUI.Button(new Rect(Screen.width/4 , Screen.height / 1.68F  , Screen.width - Screen.width / 1.1F   , Screen.height / 7) ,  ""))	
			{
				Application.LoadLevel("levelMenu");
				audio.clip= ButtonClcik;
				audio.Play();
				dead = false;
				zaman.CoinScore = 0;
				zaman.isFinished = false;
				Time.timeScale = 1;
				
			}	
			GUI.skin = exit;
			if (GUI.Button(new Rect(Screen.width/6 , Screen.height / 1.68F  , Screen.width - Screen.width / 1.1F   , Screen.height / 7) ,  ""))	
			{
				Application.LoadLevel("menupu3");
				audio.clip= ButtonClcik;
				audio.Play();
				dead = false;
				zaman.CoinScore = 0;
				zaman.isFinished = false;
				Time.timeScale = 1;
				
			}	
			
			
			
		}
		
		
	}	
	
	public virtual void  Update()
	{
		
	}
}
