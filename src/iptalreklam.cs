/*
 * A hover-swapping GUITexture whose click deactivates the ReklamFull1 GUITexture; nothing in this
 * class enables it again.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
[Serializable]
public class iptalreklam : MonoBehaviour 
{

	public GUITexture ReklamFull1;
    public Texture2D ExitNormal;
    public Texture2D ExitHover;
    public virtual void  Start()
    {
    }

    public virtual void  OnMouseEnter()
    {
        guiTexture.texture = ExitHover;
    }

    public virtual void  OnMouseExit()
    {
        guiTexture.texture = ExitNormal;
    }

    public virtual void  OnMouseDown()
    {
        ReklamFull1.active = false;
    }
}
