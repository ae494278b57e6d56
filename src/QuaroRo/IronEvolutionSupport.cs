namespace QuaroRo
{
	/// <summary>
	/// The evolution of an item: the item picked to evolve (its unique number, -1 for none).
	/// </summary>
	public class IronEvolutionSupport
	{
		private long m_iTargetNumber = -1;

		/// <summary>Picking another item sends CHNAGED_EVOLUTION_TARGET.</summary>
		public long TargetNumber
		{
			get { return m_iTargetNumber; }
			set
			{
				if (m_iTargetNumber == value)
					return;
				m_iTargetNumber = value;
				IronUI.UIEvent.Send(IronEvent.CHNAGED_EVOLUTION_TARGET);
			}
		}

		public bool IsIn(long p_number)
		{
			return m_iTargetNumber == p_number;
		}
	}
}
