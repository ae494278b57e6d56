// Stand-in for NGUI's UILabel: a text on screen; it holds the text and its colours, nothing is drawn.
// Its text is never null: given none, it holds "".
using UnityEngine;

public class UILabel : UIWidget
{
	[SerializeField] string mText = string.Empty;

	/// <summary>The colour of the outline or shadow.</summary>
	public Color effectColor = Color.white;

	public string text
	{
		get { return mText; }
		set { mText = value ?? string.Empty; }
	}
}
