/*
 * Lets the player switch between a rear camera and a driver camera with an on-screen toggle,
 * keeping one of the two enabled. Start shows the rear view first. OnGUI redraws the toggle on
 * every GUI event and swaps the cameras only when its value changes.
 */
using System;
using UnityEngine;

[Serializable]
public class camera2 : MonoBehaviour
{
	public Camera rearCam;

	public Camera driverCamera;

	public GUISkin custom1Skin;

	public GUISkin custom2Skin;

	public bool toggleBool;

	public camera2()
	{
		toggleBool = true;
	}

	public virtual void Start()
	{
		rearCam.camera.enabled = true;
		driverCamera.camera.enabled = false;
	}

	public virtual void OnGUI()
	{
		GUI.skin = custom1Skin;
		// The toggle sits in the top-right strip: on a 1090-pixel-wide screen, x is 1000 and width
		// is 90. Screen.height / 1000 uses integer division, so its top is 0 below 1000 pixels of
		// height.
		bool newToggle = GUI.Toggle(new Rect(Screen.width / 1.09f, Screen.height / 1000, Screen.width - Screen.width / 1.09f, Screen.height / 9), toggleBool, string.Empty);
		if (newToggle != toggleBool)
		{
			if (newToggle)
			{
				Debug.Log("Toggle was enabled");
				rearCam.camera.enabled = true;
				driverCamera.camera.enabled = false;
			}
			else
			{
				Debug.Log("Toggle was disabled");
				rearCam.camera.enabled = false;
				driverCamera.camera.enabled = true;
			}
			toggleBool = newToggle;
		}
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
