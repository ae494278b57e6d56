using UnityEngine;

/// <summary>
/// Who a character of the avatar system is: its species and class, its battle numbers and its
/// skills.
/// </summary>
public class csCharInfo : MonoBehaviour
{
	public SPECIES_TYPE eSpecies;
	public AVATAR_CLASS eAvatar;
	public ResSpecies SpeciesInfo;
	public CHAR_BATTLE_STAT m_CharBattleStat = new CHAR_BATTLE_STAT();
	public CHAR_PROPERTIES m_CharPropreties = new CHAR_PROPERTIES();
	public ResMonster m_ownResMonster;

	public void SetSpeicesData(SPECIES_TYPE p_species)
	{
		SpeciesInfo = ResourceManager.instance.GetResSpecies(p_species);
	}

	public void SetSkill(ResMonster p_monster)
	{
		m_ownResMonster = p_monster;
	}

	/// <summary>The base numbers, worked out from the monster row at the character's level.</summary>
	public void InitStat()
	{
		if (m_ownResMonster == null)
			return;
		ResMonster result = m_ownResMonster.GetResult(m_CharBattleStat.Level, 1);
		m_CharBattleStat.SetStat(STAT_TYPE.HP, STAT_PHASE.BASE, QuaroRo.AbilityNumbers.Calc_HP(result));
		m_CharBattleStat.SetStat(STAT_TYPE.P_ATK, STAT_PHASE.BASE, QuaroRo.AbilityNumbers.Calc_P_ATK(result));
		m_CharBattleStat.SetStat(STAT_TYPE.P_DEF, STAT_PHASE.BASE, QuaroRo.AbilityNumbers.Calc_P_DEF(result));
		m_CharBattleStat.SetStat(STAT_TYPE.M_DEF, STAT_PHASE.BASE, QuaroRo.AbilityNumbers.Calc_M_DEF(result));
	}

	/// <summary>Passive skills add nothing until a skill says so: the added numbers start at 0.</summary>
	public void InitStat_Passive()
	{
		m_CharBattleStat.ClearPhase(STAT_PHASE.ADDED);
	}
}
