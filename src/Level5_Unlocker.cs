/*
 * Grades level 5 by the time left on the shared zaman countdown and offers one button back to
 * levelMenu. OnGUI holds the logic: it compares zaman.startTime with Time.timeSinceLevelLoad. Once
 * zaman.isFinished is true, it sets a star flag if any range matches, then handles the click by
 * saving to PlayerPrefs and resetting shared state.
 */
using UnityEngine;

public class Level5_Unlocker : MonoBehaviour {

    public GUISkin skinnext;
    public AudioClip ButtonClcik;
    public static float zamanBasla;
    public int ZamanYildiz;
    /// <summary>
    /// Threshold seconds are set in the inspector and compared against the int ZamanYildiz, with
    /// both ends of each range inclusive.
    /// </summary>
    public float birinci;
    public float ikinci;
    public float ikincison;
    public float ucuncu;
    public float ucuncuson;

    public static int lvl1_Star;
    /// <summary>
    /// Only one of these can be true, because each branch in OnGUI sets one and clears the other
    /// two.
    /// </summary>
    public bool lvl5_3yildiz = false;
    public bool lvl5_2yildiz = false;
    public bool lvl5_1yildiz = false;

    void Start()
    {
        zaman.isFinished = false;
        zamanBasla = 120;
        lvl5_3yildiz = false;
        lvl5_2yildiz = false;
        lvl5_1yildiz = false;
    }

    void Update()
    {

    }
    void OnGUI()
    {
        ZamanYildiz = (int)(zaman.startTime - Time.timeSinceLevelLoad);

        GUI.skin = skinnext;
        if (zaman.isFinished == true)
        {
            if (ZamanYildiz >= birinci)
            {
                lvl5_3yildiz = true;
                lvl5_2yildiz = false;
                lvl5_1yildiz = false;
            }

            // This is not an else-if, so a value inside both an earlier range and this one ends
            // with this branch's flag.
            if (ZamanYildiz <= ikinci && ZamanYildiz >= ikincison)
            {
                lvl5_3yildiz = false;
                lvl5_2yildiz = true;
                lvl5_1yildiz = false;
            }

            if (ZamanYildiz <= ucuncu && ZamanYildiz >= ucuncuson)
            {
                lvl5_3yildiz = false;
                lvl5_2yildiz = false;
                lvl5_1yildiz = true;
            }

            // GUI.Button returns true only for the click, so OnGUI calls for other events just
            // draw it. All three buttons use the same rect.
            if (lvl5_3yildiz == true && GUI.Button(new Rect((Screen.width / 2.4f), (Screen.height / 1.68f), (Screen.width - Screen.width / 1.1f), (Screen.height / 7)), ""))
            {
                Application.LoadLevel("levelMenu");
                GetComponent<AudioSource>().clip = ButtonClcik;
                GetComponent<AudioSource>().Play();
                crash.dead = false;
                // SavedLevel5 and the star key are written together. lvl5score is overwritten with
                // zaman.SonToplam on every finish, whatever its earlier value was.
                PlayerPrefs.SetInt("SavedLevel5", 5);
                PlayerPrefs.SetInt("lvl5_uc", 3);
                zaman.isFinished = false;
                PlayerPrefs.SetInt("lvl5score", zaman.SonToplam);
                zaman.CoinScore = 0;
                Time.timeScale = 1;
            }
            if (lvl5_2yildiz == true && GUI.Button(new Rect((Screen.width / 2.4f), (Screen.height / 1.68f), (Screen.width - Screen.width / 1.1f), (Screen.height / 7)), ""))
            {
                Application.LoadLevel("levelMenu");
                GetComponent<AudioSource>().clip = ButtonClcik;
                GetComponent<AudioSource>().Play();
                crash.dead = false;
                PlayerPrefs.SetInt("SavedLevel5", 5);
                PlayerPrefs.SetInt("lvl5_iki", 2);
                zaman.isFinished = false;
                PlayerPrefs.SetInt("lvl5score", zaman.SonToplam);
                zaman.CoinScore = 0;
                Time.timeScale = 1;
            }
            if (lvl5_1yildiz == true && GUI.Button(new Rect((Screen.width / 2.4f), (Screen.height / 1.68f), (Screen.width - Screen.width / 1.1f), (Screen.height / 7)), ""))
            {
                Application.LoadLevel("levelMenu");
                GetComponent<AudioSource>().clip = ButtonClcik;
                GetComponent<AudioSource>().Play();
                crash.dead = false;
                PlayerPrefs.SetInt("SavedLevel5", 5);
                PlayerPrefs.SetInt("lvl5_bir", 1);
                zaman.isFinished = false;
                PlayerPrefs.SetInt("lvl5score", zaman.SonToplam);
                zaman.CoinScore = 0;
                Time.timeScale = 1;
            }
        }

    }
}
