using UnityEngine;
using UnityEngine.UI;
using System;
[Serializable]
public class MenuLevelLock1 : MonoBehaviour 
{
	/// <summary>
	/// Set by the reset panel of backto before it quits.
	/// </summary>
	public static bool DeleteGame;
	
	/// <summary>
	/// A player that quits runs no further Update, so the saved progress is deleted here.
	/// </summary>
	public virtual void  OnApplicationQuit()
	{
		if(DeleteGame == true)
		{
			PlayerPrefs.DeleteAll();
		}
	}
}
