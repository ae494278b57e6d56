using UnityEngine;

/// <summary>
/// A network state of a unit that another client moves: it runs to each place it is sent.
/// </summary>
public class NetworkRunReceiver : FiniteState<GameUnit>
{
	public Vector3 NextPos { get; private set; }

	public void SetNextPos(Vector3 p_pos)
	{
		NextPos = p_pos;
	}
}
