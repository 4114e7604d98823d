using System;
using UnityEngine;
using Boo.Lang.Runtime;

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

	public override void Start()
	{
	}

	public override void Update()
	{
	}

	/// <summary>
	/// Loads the saved score of each level from keys scorelvl1 to scorelvl15. A level with no saved
	/// score reads as 0. The loaded values replace any set in the Inspector.
	/// </summary>
	public override void Main()
	{
		Level1 = PlayerPrefs.GetInt("scorelvl1");
		Level2 = PlayerPrefs.GetInt("scorelvl2");
		Level3 = PlayerPrefs.GetInt("scorelvl3");
		Level4 = PlayerPrefs.GetInt("scorelvl4");
		Level5 = PlayerPrefs.GetInt("scorelvl5");
		Level6 = PlayerPrefs.GetInt("scorelvl6");
		Level7 = PlayerPrefs.GetInt("scorelvl7");
		Level8 = PlayerPrefs.GetInt("scorelvl8");
		Level9 = PlayerPrefs.GetInt("scorelvl9");
		Level10 = PlayerPrefs.GetInt("scorelvl10");
		Level11 = PlayerPrefs.GetInt("scorelvl11");
		Level12 = PlayerPrefs.GetInt("scorelvl12");
		Level13 = PlayerPrefs.GetInt("scorelvl13");
		Level14 = PlayerPrefs.GetInt("scorelvl14");
		Level15 = PlayerPrefs.GetInt("scorelvl15");
	}
}
