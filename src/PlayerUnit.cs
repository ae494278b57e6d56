/// <summary>
/// A hero in the battle: its numbers and the hero it is.
/// </summary>
public class PlayerUnit : CharUnit
{
	public PlayerStatus PcStatus { get; protected set; }
	public QuaroRo.Heroine PcInfo { get; protected set; }

	public override void SetType()
	{
		UnitType = GameUnitType.Player;
		EnemyFlags = GameUnitType.Monster;
	}

	public override void SetStatus()
	{
		if (Status == null)
		{
			PcStatus = new PlayerStatus();
			Status = PcStatus;
		}
		base.SetStatus();
	}

	/// <summary>SetStatus must have run first.</summary>
	public void SetPlayerInfo(string p_id, QuaroRo.Heroine p_heroine)
	{
		PcInfo = p_heroine;
		PcStatus.SetID(p_id);
		PcStatus.SetTable(p_heroine.TableNumber);
		PcStatus.GetUnitBasicStats(p_heroine.Ability, PcStatus.Stats);
		if (p_heroine.m_ownResHero != null)
			SetSpecies((SPECIES_TYPE)p_heroine.m_ownResHero.HPID);
	}
}
