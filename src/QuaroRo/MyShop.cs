using System;
using System.Collections.Generic;
using JalmeRia.Protocol;
using Net.Common.Data.PacketData.Shop;

namespace QuaroRo
{
	/// <summary>
	/// The player's shops: which one is open, the goods each lists (as the shop rows describe them),
	/// how often each was reset, and which have goods not seen yet.
	/// </summary>
	public class MyShop
	{
		/// <summary>The shops, from 1 (the store's category).</summary>
		public enum EShopTypeDef
		{
			None,
			Accessory,
			PvP,
			Tower,
			Guild,
			Package,
			RockStar,
		}

		/// <summary>What a good is paid with (the packet layer's wealth numbers).</summary>
		public enum EShopPayTypeDef
		{
			Cash = 1,
			Gold = 2,
			PvPcoin = 3,
			GuildCoin = 5,
			BuffStar = 6,
			TowerCoin = 7,
		}

		public const int SHOP_COUNT = 6;

		private Dictionary<EShopTypeDef, List<C_SUB_SHOP_LIST_DATA>> m_pGoodsList = new Dictionary<EShopTypeDef, List<C_SUB_SHOP_LIST_DATA>>();

		public EShopTypeDef CurrentShop = EShopTypeDef.Accessory;
		public bool m_bOpend;
		/// <summary>By shop (from 0): whether it lists goods not seen yet.</summary>
		public bool[] Show_ShopsKind = new bool[SHOP_COUNT];
		public int[] ResetCounts = new int[SHOP_COUNT];
		/// <summary>When each shop's goods change, when the server tells it.</summary>
		public List<DateTime> RemainTimes = new List<DateTime>();

		/// <summary>Opens a shop: its goods are asked of the server.</summary>
		public void OpenShop(EShopTypeDef p_type)
		{
			CurrentShop = p_type;
			m_bOpend = true;
			if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid())
			{
				Request.Builder builder = Request.CreateBuilder();
				builder.Category = (int)p_type;
				MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_GetStoreList, builder, 1f);
			}
		}

		/// <summary>The stores the server lists: each shop's goods, in order, and its reset count.</summary>
		public void SetStoreList(IList<Store> p_stores)
		{
			foreach (Store store in p_stores)
			{
				EShopTypeDef type = (EShopTypeDef)store.Category;
				if (type <= EShopTypeDef.None || (int)type > SHOP_COUNT)
					continue;
				List<C_SUB_SHOP_LIST_DATA> goods = new List<C_SUB_SHOP_LIST_DATA>();
				foreach (int goodsID in store.GoodsIdList)
				{
					ResStoreGoods row = ResourceManager.instance.GetResStoreGoods(goodsID);
					if (row == null)
						continue;
					C_SUB_SHOP_LIST_DATA good = new C_SUB_SHOP_LIST_DATA();
					good.GoodsID = goodsID;
					good.Slot = (byte)goods.Count;
					good.ShopType = (byte)row.Type;
					good.IPID = row.IPID;
					good.ItemCount = (short)row.StackCount;
					good.Wealth_Type = (byte)PayType(row.WealthType);
					good.SellPrice = row.SellPrice;
					goods.Add(good);
				}
				m_pGoodsList[type] = goods;
				ResetCounts[(int)type - 1] = store.ResetCount;
				Show_ShopsKind[(int)type - 1] = type != CurrentShop || !m_bOpend;
			}
			IronUI.UIEvent.Send(IronEvent.REFRESH_RESOURCE_SHOP);
		}

		/// <summary>The good at that place of the open shop; null past its end.</summary>
		public C_SUB_SHOP_LIST_DATA FindShopItem(int p_order)
		{
			List<C_SUB_SHOP_LIST_DATA> goods;
			if (m_pGoodsList.TryGetValue(CurrentShop, out goods) && p_order >= 0 && p_order < goods.Count)
				return goods[p_order];
			return null;
		}

		static EShopPayTypeDef PayType(WEALTH_TYPE p_wealth)
		{
			switch (p_wealth)
			{
				case WEALTH_TYPE.CRYSTAL:	return EShopPayTypeDef.Cash;
				case WEALTH_TYPE.PVPCOIN:	return EShopPayTypeDef.PvPcoin;
				case WEALTH_TYPE.TOWERCOIN:	return EShopPayTypeDef.TowerCoin;
				case WEALTH_TYPE.GUILDCOIN:	return EShopPayTypeDef.GuildCoin;
				default:					return EShopPayTypeDef.Gold;
			}
		}

		/// <summary>The sprite of the currency the shop takes.</summary>
		public static string GetPayIconName(EShopTypeDef p_type)
		{
			switch (p_type)
			{
				case EShopTypeDef.PvP:		return "pvpcoin_icon";
				case EShopTypeDef.Tower:	return "towercoin_icon";
				case EShopTypeDef.Guild:	return "guildcoin_icon";
				case EShopTypeDef.Package:	return "cash_icon";
				default:					return "gold_icon";
			}
		}
}
}
