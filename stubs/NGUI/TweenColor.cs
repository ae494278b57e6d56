// Stand-in for NGUI's TweenColor: changes the colour of its object's widget.
using UnityEngine;

public class TweenColor : UITweener
{
	public Color from = Color.white;
	public Color to = Color.white;

	public Color value
	{
		get
		{
			UIWidget widget = GetComponent<UIWidget>();
			return widget != null ? widget.color : Color.white;
		}
		set
		{
			UIWidget widget = GetComponent<UIWidget>();
			if (widget != null)
				widget.color = value;
		}
	}

	protected override void OnUpdate(float factor, bool isFinished)
	{
		value = new Color(from.r + (to.r - from.r) * factor, from.g + (to.g - from.g) * factor,
			from.b + (to.b - from.b) * factor, from.a + (to.a - from.a) * factor);
	}
}
