namespace QuaroRo
{
	/// <summary>
	/// One of the player's heroes: its table row, what it wears and its ability numbers.
	/// </summary>
	public class Heroine
	{
		public ResHero m_ownResHero;
		public Equipment Equip = new Equipment();
		public AbilityNumbers Ability = new AbilityNumbers();

		public int TableNumber { get; private set; }

		public Heroine(int p_tableNumber)
		{
			TableNumber = p_tableNumber;
		}

		/// <summary>Reads the hero's row of the hero table.</summary>
		public void BuildInfor(int p_tableNumber)
		{
			TableNumber = p_tableNumber;
			m_ownResHero = ResourceManager.instance.GetResHero((byte)p_tableNumber);
		}
	}
}
