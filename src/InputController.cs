using System;
using UnityEngine;

/// <summary>
/// Screen and key input of the AR scene, read once a frame (GestureListener): a tap (the first
/// touch, which Unity also reports as mouse button 0, going down and then up) calls SingleTapped,
/// and the back key (Escape) calls BackButtonTapped.
/// </summary>
public static class InputController
{
    public static Action SingleTapped;
    public static Action BackButtonTapped;

    private static bool pressed;

    public static void UpdateInput()
    {
        if (Input.GetKeyDown(KeyCode.Escape) && BackButtonTapped != null)
        {
            BackButtonTapped();
        }
        if (Input.GetMouseButtonDown(0))
        {
            pressed = true;
        }
        else if (pressed && Input.GetMouseButtonUp(0))
        {
            pressed = false;
            if (SingleTapped != null)
            {
                SingleTapped();
            }
        }
    }

    public static void Reset()
    {
        SingleTapped = null;
        BackButtonTapped = null;
        pressed = false;
    }
}
