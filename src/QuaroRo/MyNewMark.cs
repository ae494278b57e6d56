using System.Collections.Generic;

namespace QuaroRo
{
	/// <summary>
	/// The new marks of the lobby: what waits for the player in each content (new items, heroes to
	/// summon or raise, shops with new goods, quests to take the reward of).
	/// </summary>
	public class MyNewMark
	{
		static readonly ITEM_TYPE[] s_equipmentTypes = { ITEM_TYPE.WEAPON, ITEM_TYPE.ARMOR, ITEM_TYPE.ACCESSORY, ITEM_TYPE.INNER, ITEM_TYPE.COSTUME };

		/// <summary>The new equipment of the inventory, by its unique number.</summary>
		public List<int> NewAddItemList
		{
			get
			{
				List<SortClass.Infor> news = new List<SortClass.Infor>();
				foreach (ITEM_TYPE type in s_equipmentTypes)
					IContents.MyInven.SortInfor.GetNewList(type, ref news);
				List<int> list = new List<int>();
				foreach (SortClass.Infor infor in news)
					list.Add((int)infor.UniqueNumber);
				return list;
			}
		}

		/// <summary>A hero may be summoned, or one of the player's may rise a grade, with the soul stones held.</summary>
		public bool HeroineUpdate_NewMark()
		{
			if (SummonUpdate_HeroineNewMark())
				return true;
			foreach (InventoryItem piece in Pieces())
			{
				Heroine heroine = IContents.MyHero.FindHeroinePiece(piece);
				if (heroine.IsActive && !heroine.IsMaxGrade && piece.ItemCount >= ResourceManager.instance.GetResHeroStars(heroine.Grade).NeedStone)
					return true;
			}
			return false;
		}

		/// <summary>A hero the player does not have may be summoned with the soul stones held.</summary>
		public bool SummonUpdate_HeroineNewMark()
		{
			foreach (InventoryItem piece in Pieces())
				if (!IContents.MyHero.FindHeroinePiece(piece).IsActive && piece.ItemCount >= piece.AssembleInfor.NeedCount)
					return true;
			return false;
		}

		/// <summary>The soul stones held (the items that are a hero's pieces).</summary>
		static List<InventoryItem> Pieces()
		{
			List<InventoryItem> pieces = new List<InventoryItem>();
			foreach (InventoryItem item in IContents.MyInven.GetAllItemList().Values)
				if (item.Table != null && item.Table.eType == ITEM_TYPE.RUNE && IContents.MyHero.FindHeroinePiece(item) != null)
					pieces.Add(item);
			return pieces;
		}

		/// <summary>New items came into the inventory (the smithy has something to show).</summary>
		public bool ReinforceUpdate_NewMark()
		{
			return IContents.MyInven.SortInfor.IsNewInventory();
		}

		public bool ShopUpdate_NewMark()
		{
			foreach (bool isNew in IContents.MyShopInfor.Show_ShopsKind)
				if (isNew)
					return true;
			return false;
		}

		/// <summary>A quest is done and its reward waits.</summary>
		public bool QuestUpdate_AllTabNewMark()
		{
			foreach (Quest quest in IContents.QuestInfor.QuestList.Values)
				if (quest.Status == Quest.ClearStatus.Current && quest.IsClear())
					return true;
			return false;
		}
	}
}
