using Net.Common.Data.PacketData.Shop;

namespace IronInterface
{
	/// <summary>
	/// The board of a shop's good: its item's icon, how many come and what it costs.
	/// </summary>
	public class IronShopItemBoard : IronInterpreter
	{
		const string ItemIcon = "ItemIcon";
		const string ItemCount = "ItemCount";
		const string PriceValue = "PriceValue";

		void Awake()
		{
			AddName(ItemIcon);
			AddName(ItemCount);
			AddName(PriceValue);
			BuildName();
		}

		public void SetShopItem(C_SUB_SHOP_LIST_DATA p_goods)
		{
			UpdateUIData(ItemIcon, new QuaroRo.TableItem(p_goods.IPID));
			ChangedLabelText(ItemCount, string.Format("x{0}", p_goods.ItemCount));
			ChangedLabelText(PriceValue, Numbering(p_goods.SellPrice));
		}
	}
}
