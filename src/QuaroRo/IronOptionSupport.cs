namespace QuaroRo
{
	/// <summary>
	/// The item the upgrade window shows the base information of: the one it opens with (InitNumber,
	/// 0 for none) and the one picked (SelectedNumber).
	/// </summary>
	public class IronOptionSupport
	{
		public long InitNumber = 0;

		private long m_iSelectedNumber = 0;

		/// <summary>Picking another item sends CHNAGED_UPGRADE_INFOR.</summary>
		public long SelectedNumber
		{
			get { return m_iSelectedNumber; }
			set
			{
				if (m_iSelectedNumber == value)
					return;
				m_iSelectedNumber = value;
				IronUI.UIEvent.Send(IronEvent.CHNAGED_UPGRADE_INFOR);
			}
		}

		public bool IsIn(long p_number)
		{
			return m_iSelectedNumber == p_number;
		}
	}
}
