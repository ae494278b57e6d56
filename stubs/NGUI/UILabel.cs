// Stand-in for NGUI's UILabel: a text on screen; it holds the text and its colours, nothing is drawn.
using UnityEngine;

public class UILabel : UIWidget
{
	public string text = string.Empty;

	/// <summary>The colour of the outline or shadow.</summary>
	public Color effectColor = Color.white;
}
