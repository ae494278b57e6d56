// Stand-in for NGUI's UICamera: the touch and mouse input of the UI. Nothing is rendered, so the
// host names the object that a touch reaches and Notify sends it the event, as NGUI does.
using UnityEngine;

public class UICamera : MonoBehaviour
{
	public delegate void BoolDelegate(GameObject go, bool state);

	/// <summary>Told of every press and release, before the object is.</summary>
	public static BoolDelegate onPress;

	/// <summary>Where the last touch was on the screen, in pixels from its lower left corner.</summary>
	public static Vector2 lastTouchPosition = Vector2.zero;

	/// <summary>Sends the message (OnClick, OnPress, ...) to the scripts of an active object.</summary>
	public static void Notify(GameObject go, string funcName, object obj)
	{
		if (go == null || !go.activeInHierarchy)
			return;
		if (funcName == "OnPress" && onPress != null)
			onPress(go, (bool)obj);
		go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
	}
}
