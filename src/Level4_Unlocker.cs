/*
 * Awards level 4 one, two or three stars from the time left on the shared zaman countdown and
 * shows a single continue button. Each OnGUI call recomputes the time left. Once zaman.isFinished
 * is true it sets one star flag, and a click on that flag's button writes the unlock, star and
 * score keys, clears the zaman and crash state, and returns to levelMenu.
 */
using UnityEngine;

public class Level4_Unlocker : MonoBehaviour {
	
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
    public bool lvl4_3yildiz = false;
    public bool lvl4_2yildiz = false;
    public bool lvl4_1yildiz = false;

    /// <summary>
    /// Clears the shared finished flag so the result block stays hidden until something sets it
    /// true again.
    /// </summary>
    void Start()
    {
        zaman.isFinished = false;
        zamanBasla = 120;
        lvl4_3yildiz = false;
        lvl4_2yildiz = false;
        lvl4_1yildiz = false;
    }

    void Update()
    {
        
    }
	void OnGUI () {
        // Whole seconds left. Once time passes startTime the value goes negative.
        ZamanYildiz = (int)(zaman.startTime - Time.timeSinceLevelLoad);

        GUI.skin = skinnext;
		if (zaman.isFinished == true) {
			// With birinci 60 and a two-star range of 30..59, a value of 45 fails this check and
			// lands in the next one.
			if (ZamanYildiz>=birinci) {
                lvl4_3yildiz = true;
                lvl4_2yildiz = false;
                lvl4_1yildiz = false;
			}
			
            if (ZamanYildiz <= ikinci && ZamanYildiz >= ikincison)
            {
                lvl4_3yildiz = false;
                lvl4_2yildiz = true;
                lvl4_1yildiz = false;
            }

            if (ZamanYildiz <= ucuncu && ZamanYildiz >= ucuncuson)
            {
                lvl4_3yildiz = false;
                lvl4_2yildiz = false;
                lvl4_1yildiz = true;
            }

			// At 1920x1080 the rect is x 800, y about 643, width about 175 (1920 - 1745.5), and
			// height 154 from the integer division 1080/7.
			if(lvl4_3yildiz==true&&GUI.Button(new Rect((Screen.width/2.4f),(Screen.height/1.68f),(Screen.width-Screen.width/1.1f),(Screen.height/7)),"")){
				// LoadLevel returns, so the audio, PlayerPrefs and reset lines below still run in
				// this call.
				Application.LoadLevel("levelMenu");
                GetComponent<AudioSource>().clip = ButtonClcik;
                GetComponent<AudioSource>().Play();
                crash.dead = false;
                PlayerPrefs.SetInt("SavedLevel4", 4);
                PlayerPrefs.SetInt("lvl4_uc", 3);
                zaman.isFinished = false;
                PlayerPrefs.SetInt("lvl4score", zaman.SonToplam);
                zaman.CoinScore = 0;
                Time.timeScale = 1;
			}
			if(lvl4_2yildiz==true&&GUI.Button(new Rect((Screen.width/2.4f),(Screen.height/1.68f),(Screen.width-Screen.width/1.1f),(Screen.height/7)),"")){
				Application.LoadLevel("levelMenu");
                GetComponent<AudioSource>().clip = ButtonClcik;
                GetComponent<AudioSource>().Play();
                crash.dead = false;
                PlayerPrefs.SetInt("SavedLevel4", 4);
                PlayerPrefs.SetInt("lvl4_iki", 2);
                zaman.isFinished = false;
                PlayerPrefs.SetInt("lvl4score", zaman.SonToplam);
                zaman.CoinScore = 0;
                Time.timeScale = 1;
			}
			if(lvl4_1yildiz==true&&GUI.Button(new Rect((Screen.width/2.4f),(Screen.height/1.68f),(Screen.width-Screen.width/1.1f),(Screen.height/7)),"")){
				Application.LoadLevel("levelMenu");
                GetComponent<AudioSource>().clip = ButtonClcik;
                GetComponent<AudioSource>().Play();
                crash.dead = false;
                PlayerPrefs.SetInt("SavedLevel4", 4);
                PlayerPrefs.SetInt("lvl4_bir", 1);
                zaman.isFinished = false;
                PlayerPrefs.SetInt("lvl4score", zaman.SonToplam);
                zaman.CoinScore = 0;
                Time.timeScale = 1;
			}
		}
		
	}
}
