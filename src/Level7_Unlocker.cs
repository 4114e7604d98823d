/*
 * Rewards level 7 with one to three stars based on how many seconds remained on the shared zaman
 * countdown when it finished. Start hides the result by clearing the flags. OnGUI then grades the
 * time left once zaman.isFinished is true and draws the button for the awarded rating. When the
 * button is clicked, it saves the result to PlayerPrefs, resets shared game state and goes to
 * levelMenu.
 */
using UnityEngine;

public class Level7_Unlocker : MonoBehaviour {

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
    public bool lvl7_3yildiz = false;
    public bool lvl7_2yildiz = false;
    public bool lvl7_1yildiz = false;

    /// <summary>
    /// Clears the shared finished flag and this level's star flags on load, so the result UI starts
    /// hidden.
    /// </summary>
    void Start()
    {
        zaman.isFinished = false;
        zamanBasla = 120;
        lvl7_3yildiz = false;
        lvl7_2yildiz = false;
        lvl7_1yildiz = false;
    }

    void Update()
    {

    }
    void OnGUI()
    {
        // For example, startTime 90 and 12.3 s since load give 77.7, which truncates to 77.
        ZamanYildiz = (int)(zaman.startTime - Time.timeSinceLevelLoad);

        GUI.skin = skinnext;
        if (zaman.isFinished == true)
        {
            // Three stars need at least birinci seconds left. When birinci is higher than ikinci,
            // values between them match no check and leave the flags as they were.
            if (ZamanYildiz >= birinci)
            {
                lvl7_3yildiz = true;
                lvl7_2yildiz = false;
                lvl7_1yildiz = false;
            }

            if (ZamanYildiz <= ikinci && ZamanYildiz >= ikincison)
            {
                lvl7_3yildiz = false;
                lvl7_2yildiz = true;
                lvl7_1yildiz = false;
            }

            if (ZamanYildiz <= ucuncu && ZamanYildiz >= ucuncuson)
            {
                lvl7_3yildiz = false;
                lvl7_2yildiz = false;
                lvl7_1yildiz = true;
            }

            // Each button call is guarded by its flag first, so GUI.Button is not invoked for the
            // other two star levels.
            if (lvl7_3yildiz == true && GUI.Button(new Rect((Screen.width / 2.4f), (Screen.height / 1.68f), (Screen.width - Screen.width / 1.1f), (Screen.height / 7)), ""))
            {
                Application.LoadLevel("levelMenu");
                GetComponent<AudioSource>().clip = ButtonClcik;
                GetComponent<AudioSource>().Play();
                crash.dead = false;
                PlayerPrefs.SetInt("SavedLevel7", 7);
                // The three-star key lvl7_uc gets 3. The two- and one-star keys are left
                // untouched.
                PlayerPrefs.SetInt("lvl7_uc", 3);
                // Clearing isFinished closes the result block for later OnGUI calls. CoinScore and
                // timeScale are reset for the next level.
                zaman.isFinished = false;
                PlayerPrefs.SetInt("lvl7score", zaman.SonToplam);
                zaman.CoinScore = 0;
                Time.timeScale = 1;
            }
            if (lvl7_2yildiz == true && GUI.Button(new Rect((Screen.width / 2.4f), (Screen.height / 1.68f), (Screen.width - Screen.width / 1.1f), (Screen.height / 7)), ""))
            {
                Application.LoadLevel("levelMenu");
                GetComponent<AudioSource>().clip = ButtonClcik;
                GetComponent<AudioSource>().Play();
                crash.dead = false;
                PlayerPrefs.SetInt("SavedLevel7", 7);
                PlayerPrefs.SetInt("lvl7_iki", 2);
                zaman.isFinished = false;
                PlayerPrefs.SetInt("lvl7score", zaman.SonToplam);
                zaman.CoinScore = 0;
                Time.timeScale = 1;
            }
            if (lvl7_1yildiz == true && GUI.Button(new Rect((Screen.width / 2.4f), (Screen.height / 1.68f), (Screen.width - Screen.width / 1.1f), (Screen.height / 7)), ""))
            {
                Application.LoadLevel("levelMenu");
                GetComponent<AudioSource>().clip = ButtonClcik;
                GetComponent<AudioSource>().Play();
                crash.dead = false;
                PlayerPrefs.SetInt("SavedLevel7", 7);
                PlayerPrefs.SetInt("lvl7_bir", 1);
                zaman.isFinished = false;
                PlayerPrefs.SetInt("lvl7score", zaman.SonToplam);
                zaman.CoinScore = 0;
                Time.timeScale = 1;
            }
        }

    }
}
