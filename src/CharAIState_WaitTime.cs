using UnityEngine;

/// <summary>
/// The AI waits for its time (the first parameter, in seconds), then chooses what to do.
/// </summary>
public class CharAIState_WaitTime : CharAIState
{
	private float m_fRemain;

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		m_fRemain = GetParam<float>(0);
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
		m_fRemain -= Time.deltaTime;
		if (m_fRemain <= 0f)
			SetNextState(typeof(CharAIState_SelectBehavior));
	}
}
