// Stand-in for NGUI's TweenRotation: turns its object, from one set of angles to another.
using UnityEngine;

public class TweenRotation : UITweener
{
	public Vector3 from = Vector3.zero;
	public Vector3 to = Vector3.zero;

	public Quaternion value
	{
		get { return transform.localRotation; }
		set { transform.localRotation = value; }
	}

	protected override void OnUpdate(float factor, bool isFinished)
	{
		value = Quaternion.Euler(Vector3.Lerp(from, to, factor));
	}
}
