// Stand-in for NGUI's UIWidget: something drawn on the UI (a label, a sprite, a texture). Nothing
// is drawn: it holds its colour, alpha, size and depth.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public Color color = Color.white;
	public int depth;

	[SerializeField] int mWidth = 100;
	[SerializeField] int mHeight = 100;

	public float alpha
	{
		get { return color.a; }
		set { color.a = value; }
	}

	public int width
	{
		get { return mWidth; }
		set { mWidth = value; }
	}

	public int height
	{
		get { return mHeight; }
		set { mHeight = value; }
	}

	public Transform cachedTransform
	{
		get { return transform; }
	}

	/// <summary>Anchors follow other widgets' rectangles; nothing is laid out here, so a widget
	/// keeps the size and place it is given (Update, NGUI's layout pass, likewise).</summary>
	public void UpdateAnchors()
	{
	}

	public void Update()
	{
	}

	/// <summary>Its size is its picture's: a stand-in has none, so it keeps its own.</summary>
	public virtual void MakePixelPerfect()
	{
	}
}
