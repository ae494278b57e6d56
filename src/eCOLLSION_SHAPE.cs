public enum eCOLLSION_SHAPE
{
	/// <summary>
	/// Collision shape kinds: NONE 0, QUADRANGLE 1, CIRCULA 2.
	/// </summary>
	NONE,
	QUADRANGLE,
	CIRCULA
}
