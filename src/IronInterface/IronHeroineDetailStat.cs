namespace IronInterface
{
	/// <summary>
	/// The detail numbers of a hero: attack, defence, hit points and the battle strength.
	/// </summary>
	public class IronHeroineDetailStat : IronInterpreter
	{
		const string AttackValue = "AttackValue";
		const string DefenceValue = "DefenceValue";
		const string HpValue = "HpValue";
		const string ApointValue = "ApointValue";

		void Awake()
		{
			AddName(AttackValue);
			AddName(DefenceValue);
			AddName(HpValue);
			AddName(ApointValue);
			BuildName();
		}

		public void UpdateHeroineDetailNumbers(QuaroRo.AbilityNumbers p_ability)
		{
			ChangedLabelText(AttackValue, Numbering(p_ability.P_ATK));
			ChangedLabelText(DefenceValue, Numbering(p_ability.P_DEF));
			ChangedLabelText(HpValue, Numbering(p_ability.HP));
			ChangedLabelText(ApointValue, Numbering(p_ability.Apoint));
		}
	}
}
