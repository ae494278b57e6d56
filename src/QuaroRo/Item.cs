namespace QuaroRo
{
	/// <summary>
	/// An item: its rows of the item table, the server's number for it (0 for an item known only
	/// by its table number), how many there are, its grade and enchant level, and its lock.
	/// </summary>
	public class Item : IronInterface.UIData
	{
		public ItemTableInfor Table { get; private set; }
		public ResItem ResItem { get; private set; }
		public AbilityNumbers Ability = new AbilityNumbers();

		public long UniqueNumber { get; private set; }
		public int ItemCount { get; set; }
		public bool IsLock { get; set; }

		/// <summary>Enchanting stops at this level; an item the upgrade table leaves out has 0.</summary>
		public int MaxInchantCount { get; private set; }

		/// <summary>Its number in the item table (or of the package it is).</summary>
		public int TableNumber { get; private set; }

		public int Grade
		{
			get { return Ability.Grade; }
		}

		public int EnchantLevel
		{
			get { return Ability.EnchantLevel; }
		}

		public Item()
		{
		}

		public Item(int p_itemID)
		{
			SetTableNumber(p_itemID);
			ItemCount = 1;
		}

		/// <summary>A copy of what another item holds.</summary>
		protected Item(Item p_source)
		{
			CopyFrom(p_source);
		}

		public void CopyFrom(Item p_source)
		{
			TableNumber = p_source.TableNumber;
			Table = p_source.Table;
			ResItem = p_source.ResItem;
			UniqueNumber = p_source.UniqueNumber;
			ItemCount = p_source.ItemCount;
			IsLock = p_source.IsLock;
			Ability.Grade = p_source.Ability.Grade;
			Ability.EnchantLevel = p_source.Ability.EnchantLevel;
			MaxInchantCount = p_source.MaxInchantCount;
		}

		/// <summary>Reads the item's rows; the grade starts at the table's.</summary>
		void SetTableNumber(int p_itemID)
		{
			TableNumber = p_itemID;
			ResItem = ResourceManager.instance.GetResItem(p_itemID);
			ItemTableBase found = ResourceManager.instance.FindItem(p_itemID);
			Table = found as ItemTableInfor;
			if (Table == null)
				Table = new ItemTableInfor(p_itemID, found == null ? ITEM_TYPE.NONE : ITEM_TYPE.PACKAGE);
			Ability.Grade = ResItem == null ? 0 : (int)ResItem.Grade;
			UpdateMaxInchantCount();
		}

		/// <summary>
		/// The item as the server sends it: its number, table number, count, enchant level and
		/// lock. The server does not send the grade: a known item keeps its own.
		/// </summary>
		public void UpdateInfo_NewServerData(JalmeRia.Protocol.Item p_data)
		{
			UniqueNumber = p_data.ItemIdx;
			if (TableNumber != p_data.ItemId)
				SetTableNumber(p_data.ItemId);
			ItemCount = p_data.Amount;
			Ability.EnchantLevel = p_data.Level;
			IsLock = p_data.Locked;
		}

		/// <summary>The most enchant level of the item's grade, from the upgrade table.</summary>
		public void UpdateMaxInchantCount()
		{
			ResItemUpgrade row = null;
			if (ResItem != null)
				row = ResourceManager.instance.GetResItemUpgrade((item_type)Table.eType, ResItem.EquipType, (ITEM_GRADE)Grade);
			MaxInchantCount = row == null ? 0 : row.MaxEnchant;
		}

		/// <summary>The tutorial's transcendence, done here without the server when it succeeds.</summary>
		public void UpdateTranscendenceTutorialItem(InventoryItem p_item, bool p_isSuccess)
		{
			if (p_item == null || !p_isSuccess)
				return;
			p_item.Ability.TransAction();
			p_item.UpdateMaxInchantCount();
		}

		/// <summary>The item's name in the player's language (by its table number).</summary>
		public string Name
		{
			get { return Localization.Get(TableNumber.ToString()); }
		}

		/// <summary>A piece: an item that, gathered, builds another.</summary>
		public bool IsPieceType
		{
			get { return ResItem != null && ResItem.PieceResult != 0; }
		}

		/// <summary>What the piece builds, and what that takes.</summary>
		public ItemAssembleInfor AssembleInfor
		{
			get { return new ItemAssembleInfor(ResItem); }
		}

		/// <summary>Where it is: worn, in the inventory, or only a row of the table.</summary>
		public IconPositionType PosType
		{
			get
			{
				if (this is EquipmentItem)
					return IconPositionType.Equip;
				return this is InventoryItem ? IconPositionType.Inven : IconPositionType.Table;
			}
		}
	}
}
