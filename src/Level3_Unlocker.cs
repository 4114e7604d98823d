/*
 * Turns the seconds left on the shared zaman countdown into a one-, two- or three-star result for
 * level 3. Once zaman.isFinished is set, OnGUI picks a star flag from the inspector thresholds and
 * draws a button. A click saves progress, stars and score to PlayerPrefs, resets the shared zaman
 * and crash state, and loads levelMenu.
 */
using UnityEngine;

public class Level3_Unlocker : MonoBehaviour {
	
	public GUISkin skinnext;
    public AudioClip ButtonClcik;
    public static float zamanBasla;
    public int ZamanYildiz;
	/// <summary>
	/// These bounds are inclusive and count whole seconds left: three stars at birinci or more, two
	/// within ikincison..ikinci, one within ucuncuson..ucuncu.
	/// </summary>
	public float birinci;
	public float ikinci;
	public float ikincison;
    public float ucuncu;
    public float ucuncuson;

    public static int lvl1_Star;
    public bool lvl3_3yildiz=false;
    public bool lvl3_2yildiz=false;
    public bool lvl3_1yildiz=false;

    void Start()
    {
        zaman.isFinished = false;
        zamanBasla = 120;
        lvl3_3yildiz = false;
        lvl3_2yildiz = false;
        lvl3_1yildiz = false;
    }

    void Update()
    {
        
    }
	void OnGUI () {
        // The cast truncates toward zero: startTime 120 minus 37.6 s since load is 82.4, which is
        // stored as 82.
        ZamanYildiz =(int)(zaman.startTime-Time.timeSinceLevelLoad);

        GUI.skin = skinnext;
		if (zaman.isFinished == true) {
			if (ZamanYildiz>=birinci) {
                lvl3_3yildiz = true;
                lvl3_2yildiz = false;
                lvl3_1yildiz = false;
			}
			
            // These checks are not chained with else, so when ranges overlap the later check wins.
            // A value that matches none leaves the flags unchanged.
            if (ZamanYildiz <= ikinci && ZamanYildiz >= ikincison)
            {
                lvl3_3yildiz = false;
                lvl3_2yildiz = true;
                lvl3_1yildiz = false;
            }

            if (ZamanYildiz <= ucuncu && ZamanYildiz >= ucuncuson)
            {
                lvl3_3yildiz = false;
                lvl3_2yildiz = false;
                lvl3_1yildiz = true;
            }

			// The && short-circuits, so only the button for the true flag is drawn. Each branch
			// clears the other two flags, so at most one button shows.
			if(lvl3_3yildiz==true&&GUI.Button(new Rect((Screen.width/2.4f),(Screen.height/1.68f),(Screen.width-Screen.width/1.1f),(Screen.height/7)),"")){
				Application.LoadLevel("levelMenu");
                GetComponent<AudioSource>().clip = ButtonClcik;
                GetComponent<AudioSource>().Play();
                crash.dead = false;
                // Each star count has its own key, so a later one-star finish sets lvl3_bir
                // without clearing lvl3_uc.
                PlayerPrefs.SetInt("SavedLevel3", 3);
                PlayerPrefs.SetInt("lvl3_uc", 3);
                zaman.isFinished = false;
                PlayerPrefs.SetInt("lvl3score", zaman.SonToplam);
                zaman.CoinScore = 0;
                Time.timeScale = 1;
			}
			if(lvl3_2yildiz==true&&GUI.Button(new Rect((Screen.width/2.4f),(Screen.height/1.68f),(Screen.width-Screen.width/1.1f),(Screen.height/7)),"")){
				Application.LoadLevel("levelMenu");
                GetComponent<AudioSource>().clip = ButtonClcik;
                GetComponent<AudioSource>().Play();
                crash.dead = false;
                PlayerPrefs.SetInt("SavedLevel3", 3);
                PlayerPrefs.SetInt("lvl3_iki", 2);
                zaman.isFinished = false;
                PlayerPrefs.SetInt("lvl3score", zaman.SonToplam);
                zaman.CoinScore = 0;
                Time.timeScale = 1;
			}
			if(lvl3_1yildiz==true&&GUI.Button(new Rect((Screen.width/2.4f),(Screen.height/1.68f),(Screen.width-Screen.width/1.1f),(Screen.height/7)),"")){
				Application.LoadLevel("levelMenu");
                GetComponent<AudioSource>().clip = ButtonClcik;
                GetComponent<AudioSource>().Play();
                crash.dead = false;
                PlayerPrefs.SetInt("SavedLevel3", 3);
                PlayerPrefs.SetInt("lvl3_bir", 1);
                zaman.isFinished = false;
                PlayerPrefs.SetInt("lvl3score", zaman.SonToplam);
                zaman.CoinScore = 0;
                Time.timeScale = 1;
			}
		}
		
	}
}
