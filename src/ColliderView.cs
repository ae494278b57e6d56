/*
 * A MonoBehaviour holding a bit-flag Options enum, where NoDepthTest is bit 1.
 */
using UnityEngine;

public class ColliderView : MonoBehaviour {

	[System.Flags]
	public enum Options
	{
		None = 0,
		NoDepthTest = 1,
	}
}
