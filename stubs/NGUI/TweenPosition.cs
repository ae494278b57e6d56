// Stand-in for NGUI's TweenPosition: moves its object (its local position).
using UnityEngine;

public class TweenPosition : UITweener
{
	public Vector3 from = Vector3.zero;
	public Vector3 to = Vector3.zero;

	public Vector3 value
	{
		get { return transform.localPosition; }
		set { transform.localPosition = value; }
	}

	protected override void OnUpdate(float factor, bool isFinished)
	{
		value = Vector3.Lerp(from, to, factor);
	}
}
