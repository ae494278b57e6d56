using UnityEngine;

/// <summary>
/// A background object of the battle (a prop): it is hit and broken, and blocks the way when its
/// row says it collides.
/// </summary>
public class EnvUnit : GameUnit
{
	public ResPROP Table { get; private set; }

	public void SetEnvInfo(ResPROP p_table)
	{
		Table = p_table;
		SetExtends(p_table.fSizeX * 0.5f, p_table.fSizeY);
		csBgObject bg = gameObject.AddComponent<csBgObject>();
		bg.m_nHitCount = Mathf.Max(1, p_table.nDestroyCount);
	}

	public void SetEnvScale(Vector3 p_scale)
	{
		transform.localScale = p_scale;
	}

	/// <summary>A prop that collides becomes an obstacle that units steer around.</summary>
	public void InitPathFind()
	{
		if (Table == null || !Table.bUseColl)
			return;
		MLSpace.ObstacleUnit obstacle = gameObject.AddComponent<MLSpace.ObstacleUnit>();
		obstacle.obstacleType = MLSpace.ObstacleType.Point;
		obstacle.point1 = obstacle.point2 = transform.position;
		MLSpace.ObstacleManager.AddObstacle(obstacle);
	}
}
