/*
 * Draws three stacked, unlabeled IMGUI buttons near the right edge of the screen, and a click
 * swaps the car's renderer material to redMat, greenMat or blueMat.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
[Serializable]
public class CarChangeColor : MonoBehaviour 
{

    public Material redMat, greenMat, blueMat;
    public Transform car;

    public virtual void OnGUI()
    {
        // The buttons share x, width and height and differ only in y; at 1000x800 the first sits
        // at about (704, 182) and is 248 wide and 145 high.
        if (GUI.Button(new Rect(Screen.width / 1.42F, Screen.height / 4.4F, Screen.width - Screen.width / 1.33F, Screen.height / 5.5F), ""))
            car.renderer.material = redMat;
        else if (GUI.Button(new Rect(Screen.width / 1.42F, Screen.height / 3.4F, Screen.width - Screen.width / 1.33F, Screen.height / 5.5F), ""))
            car.renderer.material = greenMat;
        else if (GUI.Button(new Rect(Screen.width / 1.42F, Screen.height / 2.4F, Screen.width - Screen.width / 1.33F, Screen.height / 5.5F), ""))
            car.renderer.material = blueMat;
    }



}
