/// <summary>
/// All the numbers of a unit: its primary stats, attack, defence, how much shorter status
/// effects last on it and its chances to shrug them off.
/// </summary>
public class GameUnitStatPackage
{
	/// <summary>
	/// Each field starts as its own UnitStat, so on a new package no stat is null and no two fields
	/// share one.
	/// </summary>
	public class Attack
	{
		public UnitStat P_Atk = new UnitStat();
		public UnitStat P_Atk_Cri_Per = new UnitStat();
		public UnitStat P_Atk_Cri_Dmg = new UnitStat();
		public UnitStat P_Atk_Cri_Dmg_Per = new UnitStat();
		public UnitStat M_Atk_Cri_Per = new UnitStat();
		public UnitStat M_Atk_Cri_Dmg = new UnitStat();
		public UnitStat M_Atk_Cri_Dmg_Per = new UnitStat();
		public UnitStat E_Fire_Atk = new UnitStat();
		public UnitStat E_Ice_Atk = new UnitStat();
		public UnitStat E_Elec_Atk = new UnitStat();
		public UnitStat E_Pois_Atk = new UnitStat();
	}

	/// <summary>
	/// Every value here has its own UnitStat, just as in Attack.
	/// </summary>
	public class Defense
	{
		public UnitStat P_Def = new UnitStat();
		public UnitStat P_Def_Per = new UnitStat();
		public UnitStat P_Cri_Def = new UnitStat();
		public UnitStat P_Cri_Def_Per = new UnitStat();
		public UnitStat M_Def = new UnitStat();
		public UnitStat M_Def_Per = new UnitStat();
		public UnitStat M_Cri_Def = new UnitStat();
		public UnitStat M_Cri_Def_Per = new UnitStat();
		public UnitStat E_Fire_Reg = new UnitStat();
		public UnitStat E_Ice_Reg = new UnitStat();
		public UnitStat E_Elec_Reg = new UnitStat();
		public UnitStat E_Pois_Reg = new UnitStat();
		public UnitStat E_Fire_Reg_Per = new UnitStat();
		public UnitStat E_Ice_Reg_Per = new UnitStat();
		public UnitStat E_Elec_Reg_Per = new UnitStat();
		public UnitStat E_Pois_Reg_Per = new UnitStat();
	}

	/// <summary>
	/// One stat for each status effect, kept apart from the Immune chances below.
	/// </summary>
	public class Sub
	{
		public UnitStat Sub_Burn_Time_Per = new UnitStat();
		public UnitStat Sub_Freez_Time_Per = new UnitStat();
		public UnitStat Sub_Stun_Time_Per = new UnitStat();
		public UnitStat Sub_Sleep_Time_Per = new UnitStat();
		public UnitStat Sub_Pois_Time_Per = new UnitStat();
		public UnitStat Sub_Bleed_Time_Per = new UnitStat();
		public UnitStat Sub_Stone_Time_Per = new UnitStat();
		public UnitStat Sub_Slow_Time_Per = new UnitStat();
		public UnitStat Sub_Fear_Time_Per = new UnitStat();
		public UnitStat Sub_Chaos_Time_Per = new UnitStat();
		public UnitStat Sub_Blind_Time_Per = new UnitStat();
		public UnitStat Sub_Silen_Time_Per = new UnitStat();
	}

	/// <summary>A chance, out of 1000, to shrug off an effect.</summary>
	public class ImmuneStat : UnitStat
	{
		/// <summary>Whether the roll (1..1000) falls within the chance.</summary>
		public bool IsRoulette(int p_roll)
		{
			// The roll passes when it is at or below the value. A value of 250 passes rolls 1 to
			// 250, a quarter of 1000. A value of 0 passes none, and 1000 or more passes every
			// roll.
			return p_roll <= Value;
		}

		public float GetRoulette()
		{
			return Value;
		}
	}

	/// <summary>
	/// Each effect has its own chance, and ImmuneAll is a further chance of its own. No field here
	/// reads another.
	/// </summary>
	public class Immune
	{
		public ImmuneStat ImmuneAll = new ImmuneStat();
		public ImmuneStat ImmuneBlood = new ImmuneStat();
		public ImmuneStat ImmuneFire = new ImmuneStat();
		public ImmuneStat ImmuneElectric = new ImmuneStat();
		public ImmuneStat ImmunePoision = new ImmuneStat();
		public ImmuneStat ImmuneFreeze = new ImmuneStat();
		public ImmuneStat ImmuneStun = new ImmuneStat();
		public ImmuneStat ImmuneSleep = new ImmuneStat();
		public ImmuneStat ImmuneStone = new ImmuneStat();
		public ImmuneStat ImmuneFear = new ImmuneStat();
		public ImmuneStat ImmuneChaos = new ImmuneStat();
		public ImmuneStat ImmuneBlind = new ImmuneStat();
		public ImmuneStat ImmuneSilence = new ImmuneStat();
		public ImmuneStat ImmuneSlowMoving = new ImmuneStat();
	}

	public UnitStat Str = new UnitStat();
	public UnitStat Dex = new UnitStat();
	public UnitStat Int = new UnitStat();
	public UnitStat Con = new UnitStat();
	public UnitStat Hp = new UnitStat();
	public UnitStat P_Atk_Spd_Per = new UnitStat();
	public UnitStat M_Time_Sub_Per = new UnitStat();
	public UnitStat Mov_Spd_Per = new UnitStat();
	/// <summary>How much likelier the unit's status effects take hold, in percent.</summary>
	public UnitStat Status_Error_Add_Per = new UnitStat();

	/// <summary>
	/// The four groups are made with the package, so none of them is null on a new one.
	/// </summary>
	public Attack AttackStats = new Attack();
	public Defense DefenseStats = new Defense();
	public Sub SubStats = new Sub();
	public Immune ImmuneStats = new Immune();
}
