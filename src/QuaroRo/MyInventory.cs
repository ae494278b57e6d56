using System.Collections.Generic;

namespace QuaroRo
{
	/// <summary>
	/// The player's inventory: the items by the server's number for them, their sorting and the
	/// transcendence of one of them. An item the server sends that the inventory does not hold yet
	/// is filed as new; one it sends with a count of 0 is gone.
	/// </summary>
	public class MyInventory
	{
		private Dictionary<long, InventoryItem> m_pItemList = new Dictionary<long, InventoryItem>();

		public IronSortingSupport SortInfor = new IronSortingSupport();
		public IronTranscendenceSupport TransInfor = new IronTranscendenceSupport();

		public MyInventory()
		{
			SortInfor.SetInitData(m_pItemList);
		}

		public Dictionary<long, InventoryItem> GetAllItemList()
		{
			return m_pItemList;
		}

		/// <summary>The whole inventory (at login): nothing in it is new.</summary>
		public void SetInitData(IList<JalmeRia.Protocol.Item> p_list)
		{
			m_pItemList.Clear();
			SortInfor = new IronSortingSupport();
			foreach (JalmeRia.Protocol.Item data in p_list)
			{
				Item item = new Item();
				item.UpdateInfo_NewServerData(data);
				m_pItemList[item.UniqueNumber] = new InventoryItem(item);
			}
			SortInfor.SetInitData(m_pItemList);
		}

		/// <summary>Items a reply sends: each is added, changed or (at a count of 0) removed.</summary>
		public void UpdateItems(IList<JalmeRia.Protocol.Item> p_list)
		{
			foreach (JalmeRia.Protocol.Item data in p_list)
			{
				Item item = new Item();
				item.UpdateInfo_NewServerData(data);
				AddItem(item);
			}
		}

		public void AddItem(Item p_item)
		{
			InventoryItem held;
			if (m_pItemList.TryGetValue(p_item.UniqueNumber, out held))
			{
				if (p_item.ItemCount <= 0)
				{
					RemoveItem(p_item.UniqueNumber);
					return;
				}
				int grade = held.Ability.Grade;
				held.CopyFrom(p_item);
				held.Ability.Grade = grade;
				held.UpdateMaxInchantCount();
				Refile(held);
				return;
			}
			if (p_item.ItemCount <= 0)
				return;
			held = new InventoryItem(p_item);
			m_pItemList[held.UniqueNumber] = held;
			SortInfor.AddNew(held);
			IronUI.UIEvent.Send(IronEvent.UPDATE_NEW_MARK);
		}

		/// <summary>Files a changed item again (its sort entry holds its grade and enchant), new if it was.</summary>
		public void Refile(InventoryItem p_item)
		{
			if (SortInfor.DeleteNew(p_item))
			{
				SortInfor.AddNew(p_item);
			}
			else
			{
				SortInfor.RemoveItem(p_item);
				SortInfor.AddItem(p_item);
			}
		}

		public void RemoveItem(long p_uniqueNumber)
		{
			InventoryItem held;
			if (m_pItemList.TryGetValue(p_uniqueNumber, out held))
			{
				m_pItemList.Remove(p_uniqueNumber);
				SortInfor.RemoveItem(held);
			}
		}

		/// <summary>The first item held of that table number (the one stack of a stacking item).</summary>
		public InventoryItem FindItem(int p_tableNumber)
		{
			foreach (InventoryItem item in m_pItemList.Values)
				if (item.TableNumber == p_tableNumber)
					return item;
			return null;
		}

		/// <summary>The item of that server number.</summary>
		public InventoryItem FindItem(long p_uniqueNumber)
		{
			InventoryItem item;
			m_pItemList.TryGetValue(p_uniqueNumber, out item);
			return item;
		}

		public bool IsInItem(long p_uniqueNumber)
		{
			return m_pItemList.ContainsKey(p_uniqueNumber);
		}

		/// <summary>
		/// Builds the item that the pieces of that server number make. Neither of the game's
		/// protocols has a request for it, so it is only logged.
		/// </summary>
		public void AssembleItem(long p_uniqueNumber)
		{
			Debug.LogError("no request of the game's protocols assembles an item: " + p_uniqueNumber);
		}
		public IronReinforceSupport ReinforceInfor = new IronReinforceSupport();
		public IronOptionSupport OptionInfor = new IronOptionSupport();
		public IronEvolutionSupport EvolutionInfor = new IronEvolutionSupport();
		/// <summary>Which upgrade the upgrade window does now.</summary>
		public IronItemUpgradeMode UpgradeMode = IronItemUpgradeMode.ItemUpgrade_ReinforceWindow;
	}
}
