using System.Collections.Generic;

namespace QuaroRo
{
	/// <summary>
	/// The reinforce of an item: the item picked to be reinforced (its unique number, -1 for none)
	/// and the items picked to be spent on it. With cut insert on, a touch on an item picks it at
	/// once (else it shows its tool tip).
	/// </summary>
	public class IronReinforceSupport
	{
		public bool IsCutInsert = false;

		private long m_iTargetNumber = -1;
		private List<long> m_pSourceList = new List<long>();

		/// <summary>Setting another target sends CHNAGED_REINFORCE_TARGET.</summary>
		public long TargetNumber
		{
			get { return m_iTargetNumber; }
			set
			{
				if (m_iTargetNumber == value)
					return;
				m_iTargetNumber = value;
				m_pSourceList.Remove(value);
				IronUI.UIEvent.Send(IronEvent.CHNAGED_REINFORCE_TARGET);
			}
		}

		/// <summary>The item picked (held or worn); null for none.</summary>
		public Item Target
		{
			get
			{
				if (m_iTargetNumber < 0)
					return null;
				Item item = IContents.MyInven.FindItem(m_iTargetNumber);
				return item != null ? item : IContents.MyHero.FindEquipItem(m_iTargetNumber);
			}
		}

		/// <summary>How many items are to be spent.</summary>
		public int ResourceCount
		{
			get { return m_pSourceList.Count; }
		}

		public bool IsIn(long p_number)
		{
			return m_iTargetNumber == p_number || m_pSourceList.Contains(p_number);
		}

		/// <summary>The first item picked is the target, the next ones are spent on it.</summary>
		public void AddItem(long p_number)
		{
			if (m_iTargetNumber < 0)
			{
				TargetNumber = p_number;
				return;
			}
			if (IsIn(p_number))
				return;
			m_pSourceList.Add(p_number);
			IronUI.UIEvent.Send(IronEvent.CHNAGED_REINFORCE_RESOURCE);
		}

		/// <summary>An item no longer spent; the target itself is put down with everything picked.</summary>
		public void RemoveSource(long p_number)
		{
			if (p_number == m_iTargetNumber)
			{
				Clear();
				IronUI.UIEvent.Send(IronEvent.CHNAGED_REINFORCE_TARGET);
				IronUI.UIEvent.Send(IronEvent.CHNAGED_REINFORCE_RESOURCE);
				return;
			}
			if (m_pSourceList.Remove(p_number))
				IronUI.UIEvent.Send(IronEvent.CHNAGED_REINFORCE_RESOURCE);
		}

		/// <summary>Forgets what was picked (no event).</summary>
		public void Clear()
		{
			m_iTargetNumber = -1;
			m_pSourceList.Clear();
		}

		/// <summary>The reinforce is done: the items spent are gone from the inventory; the target stays picked.</summary>
		public void ReinforceAcknowledgment()
		{
			foreach (long number in m_pSourceList)
				IContents.MyInven.RemoveItem(number);
			m_pSourceList.Clear();
			IronUI.UIEvent.Send(IronEvent.CHNAGED_REINFORCE_RESOURCE);
			IronUI.UIEvent.Send(IronEvent.UPDATE_INVENTORY_ICON);
		}
	}
}
