using System;
using UnityEngine;
using Boo.Lang.Runtime;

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
		// Adding to an empty string turns the int total into label text.
		GUI.Label(new Rect(400f, 450f, 150f, 80f), RuntimeServices.op_Addition(string.Empty, zaman.GenelToplam));
	}

	public virtual void Main()
	{
	}
}
