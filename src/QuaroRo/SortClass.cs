using System.Collections.Generic;

namespace QuaroRo
{
	/// <summary>
	/// The pieces of the inventory's sorting: an entry for an item (Infor), an entry for an item
	/// filed as new (NewItemInfor), and one sort list (SortBase) that keeps the entries of one kind
	/// of item in the order they came and hands them out by grade and by class.
	/// </summary>
	public class SortClass
	{
		public class Infor
		{
			public long UniqueNumber;
			public bool IsNew;
			public int Grade;
			public bool Lock;
			public int ReinforceValue;
			public bool IsEquip;
			/// <summary>The order of the entry's kind among equal ones in the reinforce list.</summary>
			public int ItemSortType;
			public ITEM_EQUIP_SLOT EquipSlotType;
			public ITEM_USE_CLASS_TYPE ClassType;

			/// <summary>An empty slot (-1) or an entry known by its number and grade only.</summary>
			public Infor(int p_uniqueNumber, int p_grade)
			{
				UniqueNumber = p_uniqueNumber;
				Grade = p_grade;
			}

			public Infor(InventoryItem p_item)
			{
				UniqueNumber = p_item.UniqueNumber;
				Grade = p_item.Grade;
				Lock = p_item.IsLock;
				ReinforceValue = p_item.EnchantLevel;
				IsEquip = p_item is EquipmentItem;
				if (p_item.Table != null)
				{
					EquipSlotType = p_item.Table.EquipSlotNumber;
					ClassType = p_item.Table.NeedClass;
				}
			}
		}

		public class NewItemInfor : Infor
		{
			public NewItemInfor(InventoryItem p_item)
				: base(p_item)
			{
				IsNew = true;
			}
		}

		public class SortBase
		{
			private List<Infor> m_pList = new List<Infor>();

			public void GetCount(ref int p_count)
			{
				p_count += m_pList.Count;
			}

			public void GetGradeSort(int p_grade, ref List<Infor> p_list)
			{
				AddWhere(null, p_grade, p_list);
			}

			/// <summary>High grades first (h), low grades first (L), else as they came.</summary>
			public void GetGradeSort(ItemSortCommand p_command, ref List<Infor> p_list)
			{
				AddByCommand(null, p_command, p_list);
			}

			public void GetList(ref List<Infor> p_list)
			{
				p_list.AddRange(m_pList);
			}

			public void GetList(ITEM_USE_CLASS_TYPE p_class, ref List<Infor> p_list)
			{
				AddWhere(p_class, null, p_list);
			}

			public void GetList(ITEM_USE_CLASS_TYPE p_class, ref List<Infor> p_list, int p_grade)
			{
				AddWhere(p_class, p_grade, p_list);
			}

			public void GetList(ITEM_USE_CLASS_TYPE p_class, ref List<Infor> p_list, ItemSortCommand p_command)
			{
				AddByCommand(p_class, p_command, p_list);
			}

			void AddByCommand(ITEM_USE_CLASS_TYPE? p_class, ItemSortCommand p_command, List<Infor> p_list)
			{
				switch (p_command)
				{
					case ItemSortCommand.Sort_Command_h_Grade:
						for (int grade = (int)ITEM_GRADE.LEGEND; grade >= (int)ITEM_GRADE.NORMAL; --grade)
							AddWhere(p_class, grade, p_list);
						break;
					case ItemSortCommand.Sort_Command_L_Grade:
						for (int grade = (int)ITEM_GRADE.NORMAL; grade <= (int)ITEM_GRADE.LEGEND; ++grade)
							AddWhere(p_class, grade, p_list);
						break;
					default:
						AddWhere(p_class, null, p_list);
						break;
				}
			}

			/// <summary>The entries of that class and grade (null: any), in the order they came.</summary>
			void AddWhere(ITEM_USE_CLASS_TYPE? p_class, int? p_grade, List<Infor> p_list)
			{
				foreach (Infor infor in m_pList)
					if ((p_class == null || infor.ClassType == p_class) && (p_grade == null || infor.Grade == p_grade))
						p_list.Add(infor);
			}

			/// <summary>Files the item once; an item filed already keeps its place.</summary>
			public void AddItem(InventoryItem p_item)
			{
				if (FindType(p_item) == null)
					m_pList.Add(new Infor(p_item));
			}

			public void DeleteItem(InventoryItem p_item)
			{
				m_pList.RemoveAll(infor => infor.UniqueNumber == p_item.UniqueNumber);
			}

			public Infor FindType(InventoryItem p_item)
			{
				return m_pList.Find(infor => infor.UniqueNumber == p_item.UniqueNumber);
			}
		}
	}
}
