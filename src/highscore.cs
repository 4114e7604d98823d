/*
 * Adds zaman.SonToplam to zaman.GenelToplam once at start, then labels the running total.
 */
using System;
using UnityEngine;

[Serializable]
public class highscore : MonoBehaviour
{
	public GUISkin skin1;

	public virtual void Start()
	{
		zaman.GenelToplam += zaman.SonToplam;
	}

	public virtual void OnGUI()
	{
		GUI.skin = skin1;
		GUI.Label(new Rect(400f, 450f, 150f, 80f), string.Empty + zaman.GenelToplam);
	}

	public virtual void Main()
	{
	}
}
