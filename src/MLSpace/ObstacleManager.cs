// Stand-in for the MLSpace obstacle-avoidance plugin's ObstacleManager: the obstacles that agents
// steer around.
// It sits beside the plugin's IAvoider here, whose ObstacleType it uses (the stubs library
// cannot see src/).
using System.Collections.Generic;

namespace MLSpace
{
	public static class ObstacleManager
	{
		static readonly List<ObstacleUnit> s_obstacles = new List<ObstacleUnit>();

		/// <summary>The live obstacles.</summary>
		public static List<ObstacleUnit> Obstacles
		{
			get
			{
				s_obstacles.RemoveAll(unit => unit == null);
				return s_obstacles;
			}
		}

		public static void AddObstacle(ObstacleUnit unit)
		{
			if (!s_obstacles.Contains(unit))
				s_obstacles.Add(unit);
		}
	}
}
