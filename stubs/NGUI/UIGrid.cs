// Stand-in for NGUI's UIGrid: lays its active children out in cells, row by row (Horizontal) or
// column by column (Vertical), maxPerLine to a line (0: one line).
using UnityEngine;

public class UIGrid : MonoBehaviour
{
	public enum Arrangement
	{
		Horizontal,
		Vertical
	}

	public Arrangement arrangement = Arrangement.Horizontal;
	public float cellWidth = 200f;
	public float cellHeight = 200f;
	public int maxPerLine;
	public bool hideInactive = true;

	public void Reposition()
	{
		int x = 0;
		int y = 0;
		foreach (Transform child in transform)
		{
			if (hideInactive && !child.gameObject.activeSelf)
				continue;
			child.localPosition = arrangement == Arrangement.Horizontal
				? new Vector3(cellWidth * x, -cellHeight * y, child.localPosition.z)
				: new Vector3(cellWidth * y, -cellHeight * x, child.localPosition.z);
			if (++x >= maxPerLine && maxPerLine > 0)
			{
				x = 0;
				++y;
			}
		}
	}
}
