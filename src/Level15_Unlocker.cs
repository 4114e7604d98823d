/*
 * Works out a star grade for level 15 once zaman.isFinished is true, from the seconds left on the
 * clock. It draws one button that saves the level, the stars and the score in PlayerPrefs and
 * loads levelMenu. Start zeroes the flags and the finished state. OnGUI recomputes the remaining
 * time and the tier on every GUI event, then draws.
 */
using UnityEngine;

public class Level15_Unlocker : MonoBehaviour {
	public GUISkin skinnext;
	public AudioClip ButtonClcik;
	public static float zamanBasla;
	public int ZamanYildiz;
	public float birinci;
	public float ikinci;
	public float ikincison;
	public float ucuncu;
	public float ucuncuson;
	
	public static int lvl1_Star;
	public bool lvl15_3yildiz;
	public bool lvl15_2yildiz;
	public bool lvl15_1yildiz;


	// Use this for initialization
	void Start () {
		zaman.isFinished =false;
		zamanBasla=120f;
		lvl15_3yildiz=false;
		lvl15_2yildiz=false;
		lvl15_1yildiz=false;

		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnGUI (){
		// Whole seconds left, fraction dropped. For example, 120 - 90.7 = 29.3 gives 29.
		ZamanYildiz=(int)(zaman.startTime-Time.timeSinceLevelLoad);
		GUI.skin = skinnext;
		
		if (zaman.isFinished == true) {
						
			
				
				// Because every matching check rewrites all three flags, the last matching range
				// sets the final tier. 29 seconds with ikinci 40, ikincison 20 and ucuncu 30,
				// ucuncuson 0 gives one star. If no check matches, the flags keep their prior
				// values.
				if(ZamanYildiz >= birinci){
				lvl15_3yildiz=true;
				lvl15_2yildiz=false;
				lvl15_1yildiz=false;}

				if(ZamanYildiz <= ikinci && ZamanYildiz >= ikincison){
				lvl15_3yildiz=false;
				lvl15_2yildiz=true;
				lvl15_1yildiz=false;}
		
								
				if(ZamanYildiz <= ucuncu && ZamanYildiz >= ucuncuson){
				lvl15_3yildiz=false;
				lvl15_2yildiz=false;
				lvl15_1yildiz=true;}
				

				
				if (lvl15_3yildiz == true){
					        
					
				// The rect is identical in all three branches. For a 1280x720 screen it is about
				// 116.4 by 102, and its height uses integer division.
				if (GUI.Button (new Rect (Screen.width / 2.4f, Screen.height / 1.68f, 
                  Screen.width - Screen.width / 1.1f, Screen.height / 7), string.Empty)) {
					Application.LoadLevel ("levelMenu");
					audio.clip=ButtonClcik;
					audio.Play();
					crash.dead=false;
					// Only the star key varies: lvl15_uc = 3, lvl15_iki = 2 or lvl15_bir = 1.
					// lvl15score takes zaman.SonToplam before CoinScore is reset.
					PlayerPrefs.SetInt("SavedLevel15",15);
					PlayerPrefs.SetInt("lvl15_uc",3);
					zaman.isFinished=false;
					PlayerPrefs.SetInt("lvl15score",zaman.SonToplam);
					zaman.CoinScore=0;
					// Puts the time scale back to 1, which pausemenu sets to 0 when paused.
					Time.timeScale=1;
					
				}}

				else if (lvl15_2yildiz == true){
					
					
					if (GUI.Button (new Rect (Screen.width / 2.4f, Screen.height / 1.68f, 
		                     Screen.width - Screen.width / 1.1f, Screen.height / 7), string.Empty)) {
						Application.LoadLevel ("levelMenu");
						audio.clip=ButtonClcik;
						audio.Play();
						crash.dead=false;
						PlayerPrefs.SetInt("SavedLevel15",15);
						PlayerPrefs.SetInt("lvl15_iki",2);
						zaman.isFinished=false;
						PlayerPrefs.SetInt("lvl15score",zaman.SonToplam);
						zaman.CoinScore=0;
						Time.timeScale=1;
						
					}}

				else if (lvl15_1yildiz == true){
					
					
					if (GUI.Button (new Rect (Screen.width / 2.4f, Screen.height / 1.68f, 
		                     Screen.width - Screen.width / 1.1f, Screen.height / 7), string.Empty)) {
						Application.LoadLevel ("levelMenu");
						audio.clip=ButtonClcik;
						audio.Play();
						crash.dead=false;
						PlayerPrefs.SetInt("SavedLevel15",15);
						PlayerPrefs.SetInt("lvl15_bir",1);
						zaman.isFinished=false;
						PlayerPrefs.SetInt("lvl15score",zaman.SonToplam);
						zaman.CoinScore=0;
						Time.timeScale=1;
						
					}}
				
		}
				
		} 
}
