using UnityEngine;

/// <summary>
/// A hero's berserk: its gauge fills with the hero's hits, kills and the hits it takes (its
/// BerserkInfo counts them); a full gauge may run berserk for RunTime seconds, and the gauge
/// empties when it is over.
/// </summary>
public class BerserkManager
{
	public const float RunTime = 10f;

	public BerserkInfo Info { get; private set; }

	public BerserkManager()
	{
		Info = new BerserkInfo();
		Info.Clear();
		Info.MaxTimer = RunTime;
	}

	public bool IsRun
	{
		get { return Info.isActive; }
	}

	/// <summary>How full the gauge is (1 when full).</summary>
	public float GetRatio()
	{
		return Info.MaxCount <= 0f ? 0f : Mathf.Clamp01(Info.Count / Info.MaxCount);
	}

	/// <summary>How much of its time the running berserk has left.</summary>
	public float RemainTimeRatio
	{
		get { return Info.MaxTimer <= 0f ? 0f : Mathf.Clamp01(Info.Timer / Info.MaxTimer); }
	}

	public void AddPoint(BERSERK_POINT_TYPE p_type)
	{
		if (!IsRun)
			Info.AddCount(p_type);
	}

	/// <summary>Runs berserk when the gauge is full; false otherwise.</summary>
	public bool Run()
	{
		if (IsRun || GetRatio() < 1f)
			return false;
		Info.Active(true);
		return true;
	}

	public void Update(float p_deltaTime)
	{
		if (!IsRun)
			return;
		Info.Timer -= p_deltaTime;
		if (Info.Timer <= 0f)
			Info.Active(false);
	}
}
