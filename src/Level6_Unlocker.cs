/*
 * Decides level 6's star rating from the seconds still left on the shared zaman timer and shows a
 * return button for that rating. State flows one way: zaman.isFinished opens the result block in
 * OnGUI, and the inspector thresholds pick a star flag. The click saves the result to PlayerPrefs,
 * resets zaman, crash and Time.timeScale, and loads levelMenu.
 */
using UnityEngine;

public class Level6_Unlocker : MonoBehaviour {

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
    public bool lvl6_3yildiz = false;
    public bool lvl6_2yildiz = false;
    public bool lvl6_1yildiz = false;

    /// <summary>
    /// Resets the shared finished flag and all three star flags, so no button shows until a new
    /// finish is seen.
    /// </summary>
    void Start()
    {
        zaman.isFinished = false;
        zamanBasla = 120;
        lvl6_3yildiz = false;
        lvl6_2yildiz = false;
        lvl6_1yildiz = false;
    }

    void Update()
    {

    }
    void OnGUI()
    {
        // This is recomputed on every OnGUI call. After the cast, 50.9 s left becomes 50, and -0.4
        // becomes 0 because truncation goes toward zero.
        ZamanYildiz = (int)(zaman.startTime - Time.timeSinceLevelLoad);

        GUI.skin = skinnext;
        if (zaman.isFinished == true)
        {
            if (ZamanYildiz >= birinci)
            {
                lvl6_3yildiz = true;
                lvl6_2yildiz = false;
                lvl6_1yildiz = false;
            }

            if (ZamanYildiz <= ikinci && ZamanYildiz >= ikincison)
            {
                lvl6_3yildiz = false;
                lvl6_2yildiz = true;
                lvl6_1yildiz = false;
            }

            // This check runs last, so when ranges overlap, a value that also fits the two-star
            // range gets one star.
            if (ZamanYildiz <= ucuncu && ZamanYildiz >= ucuncuson)
            {
                lvl6_3yildiz = false;
                lvl6_2yildiz = false;
                lvl6_1yildiz = true;
            }

            // The button width is the screen width minus width/1.1, about 9.1% of the screen. The
            // height uses integer division by 7.
            if (lvl6_3yildiz == true && GUI.Button(new Rect((Screen.width / 2.4f), (Screen.height / 1.68f), (Screen.width - Screen.width / 1.1f), (Screen.height / 7)), ""))
            {
                Application.LoadLevel("levelMenu");
                GetComponent<AudioSource>().clip = ButtonClcik;
                GetComponent<AudioSource>().Play();
                crash.dead = false;
                // The unlock key holds the level number and the star key holds the star count,
                // each under a name tied to level 6.
                PlayerPrefs.SetInt("SavedLevel6", 6);
                PlayerPrefs.SetInt("lvl6_uc", 3);
                zaman.isFinished = false;
                PlayerPrefs.SetInt("lvl6score", zaman.SonToplam);
                zaman.CoinScore = 0;
                Time.timeScale = 1;
            }
            if (lvl6_2yildiz == true && GUI.Button(new Rect((Screen.width / 2.4f), (Screen.height / 1.68f), (Screen.width - Screen.width / 1.1f), (Screen.height / 7)), ""))
            {
                Application.LoadLevel("levelMenu");
                GetComponent<AudioSource>().clip = ButtonClcik;
                GetComponent<AudioSource>().Play();
                crash.dead = false;
                PlayerPrefs.SetInt("SavedLevel6", 6);
                PlayerPrefs.SetInt("lvl6_iki", 2);
                zaman.isFinished = false;
                PlayerPrefs.SetInt("lvl6score", zaman.SonToplam);
                zaman.CoinScore = 0;
                Time.timeScale = 1;
            }
            if (lvl6_1yildiz == true && GUI.Button(new Rect((Screen.width / 2.4f), (Screen.height / 1.68f), (Screen.width - Screen.width / 1.1f), (Screen.height / 7)), ""))
            {
                Application.LoadLevel("levelMenu");
                GetComponent<AudioSource>().clip = ButtonClcik;
                GetComponent<AudioSource>().Play();
                crash.dead = false;
                PlayerPrefs.SetInt("SavedLevel6", 6);
                PlayerPrefs.SetInt("lvl6_bir", 1);
                zaman.isFinished = false;
                PlayerPrefs.SetInt("lvl6score", zaman.SonToplam);
                zaman.CoinScore = 0;
                Time.timeScale = 1;
            }
        }

    }
}
