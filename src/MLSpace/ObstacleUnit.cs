// Stand-in for the MLSpace obstacle-avoidance plugin's ObstacleUnit: the obstacle of a scene
// object, a point, a line between two points, or a sphere.
// It sits beside the plugin's IAvoider here, whose ObstacleType it uses (the stubs library
// cannot see src/).
using UnityEngine;

namespace MLSpace
{
	public class ObstacleUnit : MonoBehaviour
	{
		public ObstacleType obstacleType;
		public Vector3 point1;
		public Vector3 point2;
	}
}
