/// <summary>
/// A character's battle numbers, each kept by phase: its base value and what is added to it.
/// </summary>
public class CHAR_BATTLE_STAT
{
	public int Level;

	private float[,] m_Stats = new float[(int)STAT_TYPE.MAX, (int)STAT_PHASE.MAX];

	/// <summary>TOTAL is the base and the added values together.</summary>
	public float GetStat(STAT_TYPE p_type, STAT_PHASE p_phase)
	{
		if (p_phase == STAT_PHASE.TOTAL)
			return m_Stats[(int)p_type, (int)STAT_PHASE.BASE] + m_Stats[(int)p_type, (int)STAT_PHASE.ADDED];
		return m_Stats[(int)p_type, (int)p_phase];
	}

	public void SetStat(STAT_TYPE p_type, STAT_PHASE p_phase, float p_value)
	{
		m_Stats[(int)p_type, (int)p_phase] = p_value;
	}

	public void ClearPhase(STAT_PHASE p_phase)
	{
		for (int i = 0; i < (int)STAT_TYPE.MAX; i++)
			m_Stats[i, (int)p_phase] = 0f;
	}
}
