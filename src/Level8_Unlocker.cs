/*
 * Shows the end-of-level button for level 8 and records how many stars the run earned from the
 * time left on the shared zaman countdown. Start clears the flags, and OnGUI recomputes the time
 * left on each call. After zaman.isFinished is set, it grades that time against the inspector
 * thresholds. A click saves the unlock, star and score keys to PlayerPrefs, resets the zaman and
 * crash statics, and loads levelMenu.
 */
using UnityEngine;

public class Level8_Unlocker : MonoBehaviour {

    public GUISkin skinnext;
    public AudioClip ButtonClcik;
    public static float zamanBasla;
    public int ZamanYildiz;
    /// <summary>
    /// These inspector bounds count seconds left. birinci alone sets the three-star minimum, while
    /// ikinci/ikincison and ucuncu/ucuncuson are inclusive upper/lower pairs for two and one stars.
    /// </summary>
    public float birinci;
    public float ikinci;
    public float ikincison;
    public float ucuncu;
    public float ucuncuson;

    public static int lvl1_Star;
    public bool lvl8_3yildiz = false;
    public bool lvl8_2yildiz = false;
    public bool lvl8_1yildiz = false;

    void Start()
    {
        zaman.isFinished = false;
        zamanBasla = 120;
        lvl8_3yildiz = false;
        lvl8_2yildiz = false;
        lvl8_1yildiz = false;
    }

    void Update()
    {

    }
    void OnGUI()
    {
        // With startTime 150 and 149.99 s since load the result is 0.01, which truncates to 0.
        // That value falls in a star range only if some range includes 0.
        ZamanYildiz = (int)(zaman.startTime - Time.timeSinceLevelLoad);

        GUI.skin = skinnext;
        // Everything below waits for the shared zaman.isFinished flag. Until then, each call only
        // updates the time value and the skin.
        if (zaman.isFinished == true)
        {
            if (ZamanYildiz >= birinci)
            {
                lvl8_3yildiz = true;
                lvl8_2yildiz = false;
                lvl8_1yildiz = false;
            }

            if (ZamanYildiz <= ikinci && ZamanYildiz >= ikincison)
            {
                lvl8_3yildiz = false;
                lvl8_2yildiz = true;
                lvl8_1yildiz = false;
            }

            if (ZamanYildiz <= ucuncu && ZamanYildiz >= ucuncuson)
            {
                lvl8_3yildiz = false;
                lvl8_2yildiz = false;
                lvl8_1yildiz = true;
            }

            // All three buttons share the same rect, placed at width/2.4 and height/1.68. At
            // 1280x720 that is x about 533 and y about 429, with a size of 116 wide by 102 high.
            if (lvl8_3yildiz == true && GUI.Button(new Rect((Screen.width / 2.4f), (Screen.height / 1.68f), (Screen.width - Screen.width / 1.1f), (Screen.height / 7)), ""))
            {
                Application.LoadLevel("levelMenu");
                GetComponent<AudioSource>().clip = ButtonClcik;
                GetComponent<AudioSource>().Play();
                crash.dead = false;
                PlayerPrefs.SetInt("SavedLevel8", 8);
                PlayerPrefs.SetInt("lvl8_uc", 3);
                zaman.isFinished = false;
                // SonToplam is saved as the level 8 score for whichever star count was awarded,
                // replacing any earlier score.
                PlayerPrefs.SetInt("lvl8score", zaman.SonToplam);
                zaman.CoinScore = 0;
                Time.timeScale = 1;
            }
            if (lvl8_2yildiz == true && GUI.Button(new Rect((Screen.width / 2.4f), (Screen.height / 1.68f), (Screen.width - Screen.width / 1.1f), (Screen.height / 7)), ""))
            {
                Application.LoadLevel("levelMenu");
                GetComponent<AudioSource>().clip = ButtonClcik;
                GetComponent<AudioSource>().Play();
                crash.dead = false;
                PlayerPrefs.SetInt("SavedLevel8", 8);
                PlayerPrefs.SetInt("lvl8_iki", 2);
                zaman.isFinished = false;
                PlayerPrefs.SetInt("lvl8score", zaman.SonToplam);
                zaman.CoinScore = 0;
                Time.timeScale = 1;
            }
            if (lvl8_1yildiz == true && GUI.Button(new Rect((Screen.width / 2.4f), (Screen.height / 1.68f), (Screen.width - Screen.width / 1.1f), (Screen.height / 7)), ""))
            {
                Application.LoadLevel("levelMenu");
                GetComponent<AudioSource>().clip = ButtonClcik;
                GetComponent<AudioSource>().Play();
                crash.dead = false;
                PlayerPrefs.SetInt("SavedLevel8", 8);
                PlayerPrefs.SetInt("lvl8_bir", 1);
                zaman.isFinished = false;
                PlayerPrefs.SetInt("lvl8score", zaman.SonToplam);
                zaman.CoinScore = 0;
                Time.timeScale = 1;
            }
        }

    }
}
