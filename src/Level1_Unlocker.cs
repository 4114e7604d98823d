/*
 * Scores a finished run of level 1 with one to three stars from the time left and, when
 * zaman.isFinished is set, presents a result button. Clicking it stores the level, the stars and
 * zaman.SonToplam, clears the shared finish flag and coin count, and loads levelMenu. Start resets
 * the flags that OnGUI later sets from the configured second ranges.
 */
using UnityEngine;

[System.Serializable]
public class Level1_Unlocker : MonoBehaviour {
	public GUISkin skinnext;
	public AudioClip ButtonClcik ;
	 static public  float zamanBasla  ;
	   public int ZamanYildiz ;
	 public  float birinci  ;
	public  float ikinci  ;
	public  float ikincison  ;
	public  float ucuncu ;
	public  float ucuncuson ;
	static public  int lvl1_Star ;
	
	public bool lvl1_3yildiz ;
	 public bool lvl1_2yildiz ;
	 public bool lvl1_1yildiz ;
	 

	public virtual void  Start (){
		// The finish flag is static, so this clear covers any value still set from before this
		// level's run.
		zaman.isFinished = false ; 
		zamanBasla = 120 ; 
		
		lvl1_3yildiz = false ;
	        lvl1_2yildiz = false ;
		lvl1_1yildiz = false ;
		
	

	}

	public virtual void  Update (){

	}

	public virtual void  OnGUI (){
		// Seconds left, as a whole number: a startTime of 120 minus 12.5 elapsed gives 107.
		ZamanYildiz = (int)(zaman.startTime - Time.timeSinceLevelLoad);

		GUI.skin = skinnext;
 
		if (zaman.isFinished == true) {
			
			if (ZamanYildiz >= birinci ){
				lvl1_3yildiz = true ;
				lvl1_2yildiz = false ;
				lvl1_1yildiz = false ;
			}
			// Ranges are checked in order, so if ikinci overlaps birinci, a value in both ends
			// with two stars.
			if (ZamanYildiz <= ikinci  && ZamanYildiz >= ikincison  ) {lvl1_3yildiz = false ; lvl1_2yildiz = true ; lvl1_1yildiz = false ;}
			if (ZamanYildiz <= ucuncu  && ZamanYildiz >= ucuncuson ) {lvl1_3yildiz = false ; lvl1_2yildiz = false ; lvl1_1yildiz = true  ;}

			// The button width comes to about 9% of the screen: 1100 − 1100/1.1 = 100 px.
			if(lvl1_3yildiz == true && GUI.Button(new Rect(Screen.width/(2.40f) ,Screen.height/(1.68f),Screen.width - Screen.width/(1.10f) , Screen.height/7 )," ")){
				

				Application.LoadLevel("levelMenu");
				audio.clip = ButtonClcik ;
				audio.Play ();
				crash.dead = false ; 
				// Three stars writes lvl1_uc = 3 and sets SavedLevel1 to 1.
				PlayerPrefs.SetInt("SavedLevel1",1);  PlayerPrefs.SetInt ("lvl1_uc",3); 
				zaman.isFinished = false ;
				PlayerPrefs.SetInt ("lvl1score" ,zaman.SonToplam );
				zaman.CoinScore = 0 ; 
				Time.timeScale = 1;



			}

			if(lvl1_2yildiz == true && GUI.Button(new Rect(Screen.width/(2.40f) ,Screen.height/(1.68f),Screen.width - Screen.width/(1.10f) , Screen.height/7 )," ")){

				Application.LoadLevel("levelMenu");
				audio.clip = ButtonClcik ;
				audio.Play ();
				crash.dead = false ; 
				PlayerPrefs.SetInt("SavedLevel1",1); PlayerPrefs.SetInt ("lvl1_iki",2); 
				zaman.isFinished = false ;
				PlayerPrefs.SetInt ("lvl1score" ,zaman.SonToplam );
				zaman.CoinScore = 0 ; 
				Time.timeScale = 1;


			}
			if(lvl1_1yildiz == true && GUI.Button(new Rect(Screen.width/(2.40f) ,Screen.height/(1.68f),Screen.width - Screen.width/(1.10f) , Screen.height/7 )," ")){
				Application.LoadLevel("levelMenu");
				audio.clip = ButtonClcik ;
				audio.Play ();
				crash.dead = false ;
				PlayerPrefs.SetInt("SavedLevel1",1);   PlayerPrefs.SetInt ("lvl1_bir",1);
				zaman.isFinished = false ; 
				PlayerPrefs.SetInt ("lvl1score" ,zaman.SonToplam );
				zaman.CoinScore = 0 ; 
				// Every branch finishes with these resets, so the coin count and time scale are
				// restored whichever star count was reached.
				Time.timeScale = 1;

			}
 
 
		}	
	}
	public virtual void  Main (){}
}
