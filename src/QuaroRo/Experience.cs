namespace QuaroRo
{
	/// <summary>
	/// Experience points and the level they make, by the level table of their kind.
	/// </summary>
	public class Experience
	{
		public enum ExpTableType
		{
			Account
		}

		private ExpTableType m_eTableType;

		public int Exp { get; private set; }

		public Experience(ExpTableType p_type)
		{
			m_eTableType = p_type;
		}

		public void SetExpData(int p_exp)
		{
			Exp = p_exp;
		}
	}
}
