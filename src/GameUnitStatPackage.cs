/// <summary>
/// All the numbers of a unit: its primary stats, attack, defence, and how much shorter status
/// effects last on it.
/// </summary>
public class GameUnitStatPackage
{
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

	public UnitStat Str = new UnitStat();
	public UnitStat Dex = new UnitStat();
	public UnitStat Int = new UnitStat();
	public UnitStat Con = new UnitStat();
	public UnitStat Hp = new UnitStat();
	public UnitStat P_Atk_Spd_Per = new UnitStat();
	public UnitStat M_Time_Sub_Per = new UnitStat();
	public UnitStat Mov_Spd_Per = new UnitStat();

	public Attack AttackStats = new Attack();
	public Defense DefenseStats = new Defense();
	public Sub SubStats = new Sub();
}
