// Stand-in for NGUI's UIButtonMessage: when the touch it waits for reaches its object, it sends a
// message to its target (itself when none), with the object touched.
using UnityEngine;

public class UIButtonMessage : MonoBehaviour
{
	public enum Trigger
	{
		OnClick,
		OnPress,
		OnRelease
	}

	public GameObject target;
	public string functionName;
	public Trigger trigger = Trigger.OnClick;

	void OnClick()
	{
		if (trigger == Trigger.OnClick)
			Send();
	}

	void OnPress(bool isPressed)
	{
		if ((isPressed && trigger == Trigger.OnPress) || (!isPressed && trigger == Trigger.OnRelease))
			Send();
	}

	void Send()
	{
		if (!string.IsNullOrEmpty(functionName))
			(target != null ? target : gameObject).SendMessage(functionName, gameObject, SendMessageOptions.DontRequireReceiver);
	}
}
