/*
 * Draws one texture whose position and size are authored for an 800 by 600 screen and scaled to
 * the real screen, and logs mouse button events.
 */
using UnityEngine;

[System.Serializable]

public class sabittexture_cop : MonoBehaviour {
	#region Public Variables
	public Texture aTexture;
	#endregion


	#region Draw the texture on the canvas

	public void OnGUI() {
		
		GUI.DrawTexture(ResizeGUITexture(new Rect(40, 450, 60, 140)), aTexture);
		
		if(Input.GetMouseButtonDown(0)){
			Debug.Log("Pressed left click.");	
		}
		else if(Input.GetMouseButtonUp(1))
		{
			Debug.Log("Pressed right click.");
		}
	}
	#endregion
	  #region Resize texture screen


	/// <summary>
	/// Scales x and width by Screen.width/800, and y and height by Screen.height/600:
	/// (40,450,60,140) on a 1600x1200 screen becomes (80,900,120,280).
	/// </summary>
	public Rect ResizeGUITexture(Rect _rect){
		
		float ratiox = _rect.width / 800;
		float width = ratiox * Screen.width;
		
		float ratioy = _rect.height / 600;
		float height = ratioy * Screen.height;
		
		float x = _rect.x / 800 * Screen.width;
		float y = _rect.y / 600 * Screen.height;
		
		return new Rect(x,y,width,height);
	}
	
	#endregion
}
