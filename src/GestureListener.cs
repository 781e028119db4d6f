/*
 * Pumps the input controller once per frame from Unity's Update loop.
 */
using Sylevia.Client.ARLibrary.AR.Component.Interactable;

public class GestureListener : UnityEngine.MonoBehaviour
{
	void Update() {
		InputController.UpdateInput ();
	}
}
