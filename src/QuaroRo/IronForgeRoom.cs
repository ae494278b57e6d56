using System.Collections.Generic;

namespace QuaroRo
{
	/// <summary>
	/// A room of the forge (doll or alchemy): what its finished craft gave, and who raided it. Its
	/// crafts are the rows of the craft table from its first one on.
	/// </summary>
	public class IronForgeRoom : IronInterface.UIData
	{
		public EForgeType Type { get; private set; }
		public List<TableItem> RewardList = new List<TableItem>();
		public List<IronForgePlunderUser> PlunderInforList = new List<IronForgePlunderUser>();

		public IronForgeRoom(EForgeType p_type)
		{
			Type = p_type;
		}

		/// <summary>The number of the room's first craft in the craft table: the alchemy ones follow the four doll ones.</summary>
		public int FirstCraftNumber
		{
			get { return Type == EForgeType.Doll ? 0 : 4; }
		}

		public IronForgePlunderUser GetPlunderInfor(int p_order)
		{
			return p_order >= 0 && p_order < PlunderInforList.Count ? PlunderInforList[p_order] : null;
		}

		public IronInterface.UIData GetRewardItem(int p_order)
		{
			return p_order >= 0 && p_order < RewardList.Count ? RewardList[p_order] : null;
		}

		/// <summary>What that craft of the room (from 0) may give, at that place of its list.</summary>
		public IronInterface.UIData GetRewardItemSampler(int p_forgeNumber, int p_order)
		{
			ResCraft craft = ResourceManager.instance.GetResCraft(FirstCraftNumber + p_forgeNumber);
			if (craft == null || craft.RewardItem == null || p_order < 0 || p_order >= craft.RewardItem.Length || craft.RewardItem[p_order] == 0)
				return null;
			return new TableItem(craft.RewardItem[p_order]);
		}

		/// <summary>The craft is done: what it gave.</summary>
		public void SetReward(IList<JalmeRia.Protocol.VirtualItem> p_items)
		{
			RewardList.Clear();
			foreach (JalmeRia.Protocol.VirtualItem each in p_items)
			{
				TableItem item = new TableItem(each.ItemId);
				item.ItemCount = each.Amount;
				RewardList.Add(item);
			}
		}

		/// <summary>The player has seen the result: the rewards and the raids are done with.</summary>
		public void CloseForgeCompleateWindow()
		{
			RewardList.Clear();
			PlunderInforList.Clear();
		}
	}
}
