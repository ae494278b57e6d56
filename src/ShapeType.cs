public enum ShapeType
{
	/// <summary>
	/// Three shape kinds with implicit values: Square 0, Circle 1, Capsule 2.
	/// </summary>
	Square,
	Circle,
	Capsule
}
