/*
 * Scales this object so the default 800×450 layout fills the long side of the screen.
 */
using UnityEngine;

public class FitWidth : MonoBehaviour
{
	public int DefaultWidth = 800;

	private int DefaultHeight = 450;

	private void Awake()
	{
	}

	private void Start()
	{
		float shortSide = Mathf.Min((float)Screen.height, (float)Screen.width);
		float longSide = Mathf.Max((float)Screen.height, (float)Screen.width);
		// For example, a 2400×1080 screen gives 2400 / (800 × 1080/450) = 2400 / 1920, a scale of
		// 1.25.
		float scale = longSide / ((float)this.DefaultWidth * (shortSide / (float)this.DefaultHeight));
		Vector3 localScale = base.gameObject.transform.localScale;
		localScale *= scale;
		base.gameObject.transform.localScale = localScale;
	}
}
