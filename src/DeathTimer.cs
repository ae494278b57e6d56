using UnityEngine;

/// <summary>
/// A dead character lies for its time (the first parameter), then the death effect (the second)
/// plays and it is taken away.
/// </summary>
public class DeathTimer : CharEvent
{
	private float m_fRemain;
	private int m_nEffect;

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		m_fRemain = GetParam<float>(0);
		m_nEffect = GetParam<int>(1);
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
		m_fRemain -= Time.deltaTime;
		if (m_fRemain > 0f)
			return;
		Owner.AddParticle(m_nEffect, BONE_TYPE.ROOT, true);
		Owner.SetCtrlState(typeof(CharCtrlState_Death_Loop));
		Remove();
	}
}
