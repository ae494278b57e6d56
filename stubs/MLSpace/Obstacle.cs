// Stand-in for the MLSpace obstacle-avoidance plugin's Obstacle: an obstacle that an agent
// steers around.
namespace MLSpace
{
	public class Obstacle
	{
	}
}
