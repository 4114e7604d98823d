/*
 * Draws a fixed-position end panel with an editable name field, a field showing Toplam's text, and
 * a button that opens a Facebook share page for gamelink.
 */
using System;
using UnityEngine;

[Serializable]
public class finalmenu : MonoBehaviour
{
	public GUISkin finalmenu1;

	public string isim;

	public GUIText Toplam;

	public string link;

	public string pictureLink;

	public string name1;

	public string caption;

	public string description;

	public string redirectUri;

	public int Score;

	public string AppId;

	public string ShareUrl;

	public string gamelink;

	public finalmenu()
	{
		isim = "Adını Yaz";
		this.Score = 19999;
		AppId = "YOUR_FACEBOOK_APP_ID";
		ShareUrl = "https://www.facebook.com/dialog/feed";
		gamelink = "http://www.games-portal.example/kafatopudunyakupasi.htm";
	}

	public virtual void Start()
	{
	}

	public virtual void OnGUI()
	{
		GUI.skin = finalmenu1;
		GUI.Box(new Rect(300f, 200f, 250f, 200f), string.Empty);
		// GUI.TextField returns the edited text each call, so assigning it back keeps typing;
		// input stops at 30 characters.
		isim = GUI.TextField(new Rect(325f, 230f, 200f, 40f), isim, 30);
		// The return value is dropped, so this field only displays Toplam's text; Toplam must be
		// assigned.
		GUI.TextField(new Rect(325f, 290f, 200f, 40f), Toplam.text, 30);
		if (GUI.Button(new Rect(365f, 340f, 120f, 50f), string.Empty))
		{
			// EscapeURL encodes gamelink so it fits as the u query value.
			Application.OpenURL("https://www.facebook.com/sharer/sharer.php?u=" + WWW.EscapeURL(gamelink));
		}
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
