/*
 * Lets the player quit with the Escape key and draws two image buttons, each opening a web page,
 * with their look supplied by the assigned GUI skin.
 */
using UnityEngine;

[System.Serializable]

public class quit : MonoBehaviour {

	public GUISkin RenmeToLogo;
	public GUISkin GooglePlayEkran;
	

    // Use this for initialization
    public void Start() {
    
    }
    
   
		// Update is called once per frame
    public void Update () {
         if(Input.GetKeyDown(KeyCode.Escape))
            Application.Quit();
    }
    
    public void OnGUI(){
    
 
    	GUI.skin = RenmeToLogo;
		// The width is Screen.width minus Screen.width/1.1, about 9% of the screen: a 1100 px wide
		// screen gives 100 px.
		if (GUI.Button(new Rect(Screen.width/80, Screen.height/(1.2f) , Screen.width	-	Screen.width	/	1.1f	,	Screen.height/(6)),""))
		
		{
		Application.OpenURL("http://www.gameportal.example/");
		
		}
		
		
		GUI.skin = GooglePlayEkran;
		if (GUI.Button(new Rect(Screen.width/(1.23f), Screen.height/(1.18f) , Screen.width	-	Screen.width	/	1.2f	,	Screen.height/(7)),""))
		
		{
		Application.OpenURL("https://play.google.com/store/apps/details?id=YOUR_APP_ID");
		
		}

    
    }
}
