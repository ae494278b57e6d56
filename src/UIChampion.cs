using UnityEngine;

/// <summary>
/// The hero shown in a character view: the object, its rotation and the touches on it.
/// </summary>
public class UIChampion
{
	public GameObject Avatar;
	public float LastTouchTime;
	public int LastTouchPos;
	public float HeadTimer;
	public float BodyTimer;
	public float LegTimer;
	public Vector3 Rotate;

	public void Clear()
	{
		Avatar = null;
		LastTouchTime = 0f;
		LastTouchPos = 0;
		HeadTimer = 0f;
		BodyTimer = 0f;
		LegTimer = 0f;
		Rotate = Vector3.zero;
	}
}
