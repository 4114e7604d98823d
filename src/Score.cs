using System;
using UnityEngine;

[Serializable]
public class Score : MonoBehaviour
{
	public int Level1;

	public int Level2;

	public int Level3;

	public int Level4;

	public int Level5;

	public int Level6;

	public int Level7;

	public int Level8;

	public int Level9;

	public int Level10;

	public int Level11;

	public int Level12;

	public int Level13;

	public int Level14;

	public int Level15;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	/// <summary>
	/// Loads the saved score of each level from keys lvl1score to lvl15score. A level with no saved
	/// score reads as 0. The loaded values replace any set in the Inspector.
	/// </summary>
	public virtual void Main()
	{
		Level1 = PlayerPrefs.GetInt("lvl1score");
		Level2 = PlayerPrefs.GetInt("lvl2score");
		Level3 = PlayerPrefs.GetInt("lvl3score");
		Level4 = PlayerPrefs.GetInt("lvl4score");
		Level5 = PlayerPrefs.GetInt("lvl5score");
		Level6 = PlayerPrefs.GetInt("lvl6score");
		Level7 = PlayerPrefs.GetInt("lvl7score");
		Level8 = PlayerPrefs.GetInt("lvl8score");
		Level9 = PlayerPrefs.GetInt("lvl9score");
		Level10 = PlayerPrefs.GetInt("lvl10score");
		Level11 = PlayerPrefs.GetInt("lvl11score");
		Level12 = PlayerPrefs.GetInt("lvl12score");
		Level13 = PlayerPrefs.GetInt("lvl13score");
		Level14 = PlayerPrefs.GetInt("lvl14score");
		Level15 = PlayerPrefs.GetInt("lvl15score");
	}
}
