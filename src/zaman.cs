/*
 * Runs a level's 120-second countdown, detects when the car is parked and drives the result
 * screen. Update checks that all four wheels stand on colliders tagged Park, reveals OnKntrol and,
 * once Parking_Kontrol.Finish2 is set, starts Wait. Wait sets the static isFinished after two
 * seconds, shows the result texts, plays levelup and pauses time. OnGUI recomputes the remaining
 * time and score on every call and, after isFinished, shows the stars along with replay, menu and
 * web buttons.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]


public class zaman : MonoBehaviour {
	
	public float finalTime;
	public int ScorePuan;
	public int Puan;
	public GUISkin skin1;

	public float birinci;
	public float ikinci;
	public float ikincison;
	public float ucuncu;
	public float ucuncuson;
	public float Sure;

	
	public static float startTime;
	public static int GenelToplam;
	public static int SonToplam;
	public int Hasar;
	
	public GUIText TimeString;
	public GUIText FinalZaman;
	public GUIText CoinScoreT;
	public GUIText CoinScoreT2;
	
	public int CoinScore2;
 	public GUIText Skor;
	
	
	public int PuanYazildi;
	
	public GUISkin skin2;
	public GUISkin skin3;
    public GUITexture new3_yildiz;
    public GUITexture new2_yildiz;
    public GUITexture new1_yildiz;
	public GUITexture TP_T;

	
	public GUISkin MoreGameIcon;
	public GUISkin TekrarIcon;
	public GUISkin MenuIcon;

	public GUISkin next;
	public GUISkin zalverelLogo;
	public GUISkin GooglePlay;
 	public GUITexture zalverelLogo_Texture;
	
	/// <summary>
	/// Static, so the coin count outlives scene reloads; the replay, menu and more-games buttons
	/// and TimeIsUp reset it to zero.
	/// </summary>
	public static int CoinScore;
	
	public GameObject OnKntrol;

    public AudioClip levelup;
	
	public	WheelCollider wheelFL;
	public	WheelCollider wheelFR;
	public	WheelCollider wheelRL;
	public	WheelCollider wheelRR;
	public	bool isFinished1 = false;
	public	bool isFinished2 = false;
	public	bool isFinished3 = false;
	public	bool isFinished4 = false;
	public	static bool isFinished;
	public	WheelHit hit1;
	public	WheelHit hit2;
	public	WheelHit hit3;
	public	WheelHit hit4;
	
	
	// Use this for initialization
	void Start () {
		
		TimeString.enabled = true;
		startTime = 120;
		
		Time.timeScale = 1;
		
		new3_yildiz.active = false;
		new2_yildiz.active = false;
		new1_yildiz.active = false;




		FinalZaman.active =false; 
		Skor.active = false;
		CoinScoreT.active = false;
		
		TP_T.active=false;
		
		zalverelLogo_Texture.active = false;
		OnKntrol.active = false;
	}
	// Update is called once per frame
	void Update () {
		

		
		// All four wheels must be grounded; && stops at the first wheel with no contact, so the
		// hit structs are only read after every call succeeded.
		if (wheelRR.GetGroundHit (out hit1) && wheelFL.GetGroundHit (out hit2) && wheelFR.GetGroundHit (out hit3) && wheelRL.GetGroundHit (out hit4))
		{
			if(		hit1.collider.gameObject.tag == "Park"
				&&	hit2.collider.gameObject.tag == "Park"
				&&	hit3.collider.gameObject.tag == "Park"
				&&	hit4.collider.gameObject.tag == "Park"
				)
			{
				OnKntrol.active = true;
				
				// Parking alone only reveals OnKntrol; the result sequence also needs Finish2 from
				// Parking_Kontrol.
				if(Parking_Kontrol.Finish2 == true)
					StartCoroutine(Wait());
		 	}
		}
				
	}
	
    IEnumerator Wait() {
   	
	    //Wait for certain amount of seconds	
    	yield return new WaitForSeconds(2);
	    isFinished=true;	
		FinalZaman.active =true;		
		Skor.active = true;		
		CoinScoreT.active = true;		
	    TP_T.active=true;
	   this.audio.clip = levelup;
	   this.audio.Play();
	   // Pausing also freezes Time.timeSinceLevelLoad, so the time and score shown by OnGUI stop
	   // changing.
	   Time.timeScale=0;
    }
	
	public	void OnGUI(){
		
		
		GUI.skin = skin1;
		// The cast truncates toward zero: after 45.3 s this gives (int)74.7 = 74, and it first
		// turns negative at 121 s, not at 120 s.
		Puan = (int)(startTime - Time.timeSinceLevelLoad);
		TimeString.text = "" + Puan;
		FinalZaman.text = "" + Puan;
		
		// Each remaining second is worth 15 points, plus the coins, so 74 s with 30 coins gives
		// 1140.
		ScorePuan =((int)(Puan * 15)) + CoinScore;
		Skor.text = "" + ScorePuan;
		SonToplam = ScorePuan;
		
		CoinScoreT.text = "" + CoinScore ;
		
		// Integer division: 250 coins display as 2.
		CoinScore2 = CoinScore / 100;
		CoinScoreT2.text = "" + CoinScore2 ;
		

		// Time has run out once 121 s have passed; TimeIsUp reloads the scene.
		if(Puan < 0)
			{
				Puan = 0;
			TimeIsUp();

			}
		
		
		if(isFinished == true){
			
		
			// The thresholds are set in the inspector; three stars need Puan of at least birinci,
			// while the other two stars need Puan inside an inclusive range.
			if(	Puan >= birinci )
				new3_yildiz.active = true;
    
			if( Puan <= ikinci  && Puan >= ikincison )
				new2_yildiz.active = true;
    
			if( Puan <= ucuncu  && Puan >= ucuncuson )
				new1_yildiz.active = true;
	

		
		
			GUI.skin = MoreGameIcon;
			if (GUI.Button(new Rect(Screen.width/3, Screen.height/(1.68f) , Screen.width	-	Screen.width	/	1.1f	,	Screen.height/(7)),""))
			
			{
				Application.OpenURL("http://www.studio.example/");
				Time.timeScale=1;	
				CoinScore = 0;
			}
			
			
			GUI.skin = TekrarIcon;
			if (GUI.Button(new Rect(Screen.width/4, Screen.height/(1.68f) , Screen.width	-	Screen.width	/	1.1f	,	Screen.height/(7)),""))
			
			{
				Application.LoadLevel(Application.loadedLevel);
				// Time.timeScale survives a level load, so it is restored to 1 here; otherwise the
				// reloaded level would stay paused.
				Time.timeScale=1;
				CoinScore = 0;
			}
			
			
			GUI.skin = MenuIcon;
			if (GUI.Button(new Rect(Screen.width/6, Screen.height/(1.68f) , Screen.width	-	Screen.width	/	1.1f	,	Screen.height/(7)),""))
			
			{
				Application.LoadLevel("levelMenu");
				Time.timeScale=1;
				CoinScore = 0;
			}

			
		}
		
		
		GUI.skin = zalverelLogo;
			if (GUI.Button(new Rect(Screen.width/990, Screen.height/(1.13f) , Screen.width	-	Screen.width	/	1.46f	,	Screen.height/(9)),""))
			
			{
				Application.OpenURL("http://www.studio.example/");
                
			
			}
		
	
		GUI.skin = GooglePlay;
		if (GUI.Button(new Rect(Screen.width/(1.2f), Screen.height/(1.2f) , Screen.width	-	Screen.width	/	1.2f	,	Screen.height/(6)),""))
		
		{
		Application.OpenURL("http://www.y8.com");
		
		}


		
		
	}
	
	public	void TimeIsUp(){
		Application.LoadLevel(Application.loadedLevel);
		CoinScore = 0;
	}


}
