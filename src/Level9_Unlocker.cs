/*
 * Grades a finished run of level 9 by the seconds left on the shared zaman countdown and shows one
 * button for the earned star count. OnGUI waits for zaman.isFinished, then picks a star flag from
 * the inspector thresholds. On a click it writes the level's PlayerPrefs keys, resets the shared
 * zaman and crash statics and Time.timeScale, and loads levelMenu.
 */
using UnityEngine;

public class Level9_Unlocker : MonoBehaviour {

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
    /// <summary>
    /// These hold the result of the grading in OnGUI. Each matched branch sets one flag and clears
    /// the other two, so at most one is true.
    /// </summary>
    public bool lvl9_3yildiz = false;
    public bool lvl9_2yildiz = false;
    public bool lvl9_1yildiz = false;

    void Start()
    {
        zaman.isFinished = false;
        zamanBasla = 120;
        lvl9_3yildiz = false;
        lvl9_2yildiz = false;
        lvl9_1yildiz = false;
    }

    void Update()
    {

    }
    void OnGUI()
    {
        // Whole seconds remaining. A fraction such as 33.99 drops to 33, so a finish just under a
        // threshold does not round up into it.
        ZamanYildiz = (int)(zaman.startTime - Time.timeSinceLevelLoad);

        GUI.skin = skinnext;
        if (zaman.isFinished == true)
        {
            if (ZamanYildiz >= birinci)
            {
                lvl9_3yildiz = true;
                lvl9_2yildiz = false;
                lvl9_1yildiz = false;
            }

            // When ranges overlap, this later check overrides three stars. A value in no range
            // keeps whatever flags an earlier OnGUI call set.
            if (ZamanYildiz <= ikinci && ZamanYildiz >= ikincison)
            {
                lvl9_3yildiz = false;
                lvl9_2yildiz = true;
                lvl9_1yildiz = false;
            }

            if (ZamanYildiz <= ucuncu && ZamanYildiz >= ucuncuson)
            {
                lvl9_3yildiz = false;
                lvl9_2yildiz = false;
                lvl9_1yildiz = true;
            }

            if (lvl9_3yildiz == true && GUI.Button(new Rect((Screen.width / 2.4f), (Screen.height / 1.68f), (Screen.width - Screen.width / 1.1f), (Screen.height / 7)), ""))
            {
                // Loading the menu is requested first, and the sound, PlayerPrefs writes and
                // resets below still run before this call returns.
                Application.LoadLevel("levelMenu");
                GetComponent<AudioSource>().clip = ButtonClcik;
                GetComponent<AudioSource>().Play();
                crash.dead = false;
                PlayerPrefs.SetInt("SavedLevel9", 9);
                PlayerPrefs.SetInt("lvl9_uc", 3);
                zaman.isFinished = false;
                PlayerPrefs.SetInt("lvl9score", zaman.SonToplam);
                zaman.CoinScore = 0;
                // Sets game time back to normal speed, whatever scale was in use at the finish.
                Time.timeScale = 1;
            }
            if (lvl9_2yildiz == true && GUI.Button(new Rect((Screen.width / 2.4f), (Screen.height / 1.68f), (Screen.width - Screen.width / 1.1f), (Screen.height / 7)), ""))
            {
                Application.LoadLevel("levelMenu");
                GetComponent<AudioSource>().clip = ButtonClcik;
                GetComponent<AudioSource>().Play();
                crash.dead = false;
                PlayerPrefs.SetInt("SavedLevel9", 9);
                PlayerPrefs.SetInt("lvl9_iki", 2);
                zaman.isFinished = false;
                PlayerPrefs.SetInt("lvl9score", zaman.SonToplam);
                zaman.CoinScore = 0;
                Time.timeScale = 1;
            }
            if (lvl9_1yildiz == true && GUI.Button(new Rect((Screen.width / 2.4f), (Screen.height / 1.68f), (Screen.width - Screen.width / 1.1f), (Screen.height / 7)), ""))
            {
                Application.LoadLevel("levelMenu");
                GetComponent<AudioSource>().clip = ButtonClcik;
                GetComponent<AudioSource>().Play();
                crash.dead = false;
                PlayerPrefs.SetInt("SavedLevel9", 9);
                PlayerPrefs.SetInt("lvl9_bir", 1);
                zaman.isFinished = false;
                PlayerPrefs.SetInt("lvl9score", zaman.SonToplam);
                zaman.CoinScore = 0;
                Time.timeScale = 1;
            }
        }

    }
}
