// Stand-in for Unity's colliders: no physics runs; they hold their settings.
namespace UnityEngine
{
	public class Collider : Component
	{
		public bool enabled = true;
		public Bounds bounds;
		public bool isTrigger;
	}

	public class BoxCollider : Collider
	{
	}
}
