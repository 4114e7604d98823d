/*
 * Draws an unlabeled button in the lower-left area with the test skin, and logs a message when it
 * is clicked.
 */
using System;
using UnityEngine;

[Serializable]
public class deneme : MonoBehaviour
{
	public GUISkin test;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		GUI.skin = test;
		if (GUI.Button(new Rect(Screen.width / 15, Screen.height / 1.4f, Screen.width - Screen.width / 1.1f, Screen.height / 4), string.Empty))
		{
			Debug.Log("Play Button Clicked");
		}
	}

	public virtual void Main()
	{
	}
}
