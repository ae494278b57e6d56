// Stand-in for NGUI's UICamera: the touch and mouse input of the UI. Nothing is rendered, so the
// host names the object that a touch reaches and Notify sends it the event, as NGUI does.
using UnityEngine;

public class UICamera : MonoBehaviour
{
	/// <summary>Sends the message (OnClick, OnPress, ...) to the scripts of an active object.</summary>
	public static void Notify(GameObject go, string funcName, object obj)
	{
		if (go != null && go.activeInHierarchy)
			go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
	}
}
