/*
 * Contract that exposes avoidance tuning floats plus a read-only Transform and Obstacle, beside
 * ObstacleType with Point, Line and Sphere numbered 0 to 2.
 */
using UnityEngine;

namespace MLSpace
{
    public interface IAvoider
    {
        float avoidanceDistance { get; set; }
        float avoidanceAngle { get; set; }
        float avoidanceStrength { get; set; }
        float avoidancePower { get; set; }
        float persistance { get; set; }
        Transform transform { get;  }
        Obstacle ownObstacle { get;  }
    }

    public enum ObstacleType { Point, Line, Sphere };
}
