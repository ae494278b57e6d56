// Stand-in for NGUI's SpringPosition: eases an object's local position to a target, frame by frame.
using UnityEngine;

public class SpringPosition : MonoBehaviour
{
	public Vector3 target = Vector3.zero;
	public float strength = 10f;

	public delegate void OnFinished();

	public OnFinished onFinished;

	/// <summary>Starts (or retargets) the spring of the object, adding one when it has none.</summary>
	public static SpringPosition Begin(GameObject go, Vector3 pos, float strength)
	{
		SpringPosition sp = go.GetComponent<SpringPosition>();
		if (sp == null)
			sp = go.AddComponent<SpringPosition>();
		sp.target = pos;
		sp.strength = strength;
		sp.enabled = true;
		return sp;
	}

	void Update()
	{
		float step = Mathf.Clamp01(strength * Time.unscaledDeltaTime);
		Vector3 pos = Vector3.Lerp(transform.localPosition, target, step);
		if ((target - pos).magnitude < 0.01f)
		{
			transform.localPosition = target;
			enabled = false;
			if (onFinished != null)
				onFinished();
			return;
		}
		transform.localPosition = pos;
	}
}
