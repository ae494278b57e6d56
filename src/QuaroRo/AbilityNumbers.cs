namespace QuaroRo
{
	/// <summary>
	/// A hero's ability numbers, and the rules that turn a monster's primary stats (Str, Dex, Int,
	/// Con) into its battle numbers. The game's balance tables are not part of this code: each rule
	/// here is a plain linear one on the primary stats. An item's numbers also hold its grade and
	/// enchant level.
	/// </summary>
	public class AbilityNumbers
	{
		public int HP;
		public int P_ATK;
		public int P_DEF;
		public int Grade;
		public int EnchantLevel;

		/// <summary>A transcendence: one grade up, and the enchanting starts again from 0.</summary>
		public void TransAction()
		{
			Grade++;
			EnchantLevel = 0;
		}

		/// <summary>What each star above the first adds to every primary stat per level.</summary>
		public static float GetMonsterStarStatAdd(int p_star)
		{
			return p_star > 1 ? (p_star - 1) * 0.5f : 0f;
		}

		public static float Calc_HP(ResMonster p_info) { return p_info.Con * 10f + p_info.Str * 2f; }
		public static float Calc_P_ATK(ResMonster p_info) { return p_info.Str * 2f; }
		public static float Calc_P_ATK_CRI_PER(ResMonster p_info) { return p_info.Dex * 0.1f; }
		public static float Calc_P_ATK_CRI_DMG(ResMonster p_info) { return 150f + p_info.Dex * 0.5f; }
		public static float Calc_P_DEF(ResMonster p_info) { return p_info.Con * 1.5f; }
		public static float Calc_P_DEF_PER(ResMonster p_info) { return p_info.Con * 0.1f; }
		public static float Calc_P_CRI_DEF(ResMonster p_info) { return p_info.Dex * 0.5f; }
		public static float Calc_P_CRI_DEF_PER(ResMonster p_info) { return p_info.Dex * 0.05f; }
		public static float Calc_M_ATK_CRI_PER(ResMonster p_info) { return p_info.Int * 0.1f; }
		public static float Calc_M_ATK_CRI_DMG(ResMonster p_info) { return 150f + p_info.Int * 0.5f; }
		public static float Calc_M_DEF(ResMonster p_info) { return p_info.Int * 1.5f; }
		public static float Calc_M_DEF_PER(ResMonster p_info) { return p_info.Int * 0.1f; }
		public static float Calc_M_CRI_DEF(ResMonster p_info) { return p_info.Int * 0.5f; }
		public static float Calc_M_CRI_DEF_PER(ResMonster p_info) { return p_info.Int * 0.05f; }

		/// <summary>The attack power it shows.</summary>
		public int Apoint
		{
			get { return P_ATK; }
		}

		/// <summary>A line for each number it raises ("ATK +12"), each ending with a new line.</summary>
		public static void GetStringLine(AbilityNumbers p_ability, ref string p_line)
		{
			if (p_ability.HP != 0)
				p_line += "HP +" + p_ability.HP + "\n";
			if (p_ability.P_ATK != 0)
				p_line += "ATK +" + p_ability.P_ATK + "\n";
			if (p_ability.P_DEF != 0)
				p_line += "DEF +" + p_ability.P_DEF + "\n";
		}
}
}
