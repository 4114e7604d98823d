/*
 * Draws a pause button that freezes time and opens a three-button menu to resume, restart the
 * current scene or load the menupu3 scene. All three choices set the time scale back to 1.
 */
using UnityEngine;

public class pausemenu : MonoBehaviour {

	public GUISkin PauseSkin;
	public GUISkin Resume;
	public GUISkin Restart;
	public GUISkin AnaMenu;
	public bool Pause;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnGUI(){

		GUI.skin = PauseSkin;
		// Top-right corner: x is width/1.19 and y is height/1000, which is 0 by integer division
		// below 1000 pixels.
		if (GUI.Button(new Rect(Screen.width/1.19f, Screen.height/1000, Screen.width-Screen.width/1.1f, Screen.height/9), string.Empty))
		{
			Pause = true;
			// A time scale of 0 freezes scaled time until one of the buttons below sets it back to
			// 1.
			Time.timeScale = 0;

		}
		if (Pause == true) {

				GUI.skin = Resume;
			if (GUI.Button (new Rect (Screen.width / 2.52f, Screen.height / 3.4f,
				                         Screen.width - Screen.width / 1.3f, Screen.height / 9), string.Empty)) {
					Time.timeScale = 1;
					Pause = false;
			} 
					GUI.skin=Restart;
					// Restart clears crash.dead and the coin count, then reloads the scene by its
					// current index.
					if (GUI.Button (new Rect (Screen.width / 2.52f, Screen.height / 2.4f,
				                     Screen.width - Screen.width / 1.3f, Screen.height / 9), string.Empty)) {
					Time.timeScale = 1;
					crash.dead=false;
					zaman.CoinScore=0;
					Application.LoadLevel(Application.loadedLevel);
					Pause = false;

			
				
				}
					GUI.skin=AnaMenu;
					if(GUI.Button (new Rect (Screen.width / 2.52f, Screen.height / 1.85f,
				                         Screen.width - Screen.width / 1.3f, Screen.height / 9), string.Empty)) {
					Time.timeScale = 1;
					Pause = false;
					crash.dead=false;
					zaman.CoinScore=0;
					// The main-menu button also clears crash.dead and CoinScore before loading
					// menupu3.
					Application.LoadLevel("menupu3");
			
				}
			}

		}
}
