// Stand-in for NGUI's UILabel: a text on screen; it holds the text, nothing is drawn.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text = string.Empty;
}
