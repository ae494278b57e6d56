/*
 * Confirmation popup for buying one shop item with an in-game currency. A
 * SHOW_MESSAGE_BOX_BUY_SHOP_ITEM event stores the shop order in m_iNumber and inserts this box as
 * a layer. When the layer number becomes 0, UpdateSellItem fills the labels and writes the item's
 * goods id into the shared IContents.ShopItem_GoodsID. The OK handler checks the balance for the
 * item's pay type, then inventory space, and only then closes the box and sends Msg_BuyStoreItem
 * with that goods id. So the show event must come before the layer change, and the refresh must
 * run before OK. A SUCCESS_BUY_SHOP_ITEM event closes the box.
 */
using Net.Common.Data.PacketData.Shop;
using System;
using UnityEngine;

namespace IronInterface
{
    public class IronBuyShopItemMessageBox : IronVisibleBase
    {
        const string ShopObject = "ShopObject";
        const string InvenCount = "InvenCount";
        const string ItemName = "ItemName";
        const string ItemDesc01 = "ItemDesc01";
        const string ItemDesc02 = "ItemDesc02";
        const string ItemDesc03 = "ItemDesc03";
        /// <summary>
        /// Shop order key taken from the last show event. Both FindShopItem lookups use it, so it
        /// must be set before the layer reaches number 0. It starts at 0 until an event arrives.
        /// </summary>
        int m_iNumber = 0;

        public IronBuyShopItemMessageBox() : base(IronInterface.HandlerType.Common_Buy_Shop_Item_MessageBox) { }

        protected override void Awake()
        {
            base.Awake();

            // Registers each child name used later by label, component and Show/Hide lookups.
            // Every name is added before BuildName is called.
            AddName(ShopObject);
            AddName(InvenCount);
            AddName(ItemName);
            AddName(ItemDesc01);
            AddName(ItemDesc02);
            AddName(ItemDesc03);

            BuildName();
        }
        public void OnPushBtn2ButtonOK()
        {
            // The item is looked up again here rather than cached, so the checks use the shop data
            // as it is at click time.
            C_SUB_SHOP_LIST_DATA pSell_Item = IContents.MyShopInfor.FindShopItem(m_iNumber);

            if (pSell_Item != null)
            {
                csSoundMgr.instance.Play(SOUND_TYPE.UI_CLICK1);

                // The pay type decides which balance is compared. A price strictly above the
                // balance opens that currency's link popup and stops here. An equal price passes:
                // SellPrice 500 with MyGold 500 goes on to the inventory check.
                switch ((QuaroRo.MyShop.EShopPayTypeDef)pSell_Item.Wealth_Type)
                {
                    case QuaroRo.MyShop.EShopPayTypeDef.Gold:
                        if (pSell_Item.SellPrice > IContents.Account.MyGold)
                        {
                            ToolSingleton<IContents>.ByInstance.CallUI_Common("Common/SubLoaderPopupLink", IronEvent.SHOW_POPUP_LINK_FROMGOLD, false);
                            return;
                        }
                        break;
                    case QuaroRo.MyShop.EShopPayTypeDef.Cash:
                        if (pSell_Item.SellPrice > IContents.Account.MyCash)
                        {
                            ToolSingleton<IContents>.ByInstance.CallUI_Common("Common/SubLoaderPopupLink", IronEvent.SHOW_POPUP_LINK_FROMCRYSTAL, false);
                            return;
                        }
                        break;
                    case QuaroRo.MyShop.EShopPayTypeDef.PvPcoin:
                        if (pSell_Item.SellPrice > IContents.Account.MyPvPCoin)
                        {
                            ToolSingleton<IContents>.ByInstance.CallUI_Common("Common/SubLoaderPopupLink", IronEvent.SHOW_POPUP_LINK_FROMPVPCOIN, false);
                            return;
                        }
                        break;
                    case QuaroRo.MyShop.EShopPayTypeDef.GuildCoin:
                        if (pSell_Item.SellPrice > IContents.Account.MyGuildCoin)
                        {
                            ToolSingleton<IContents>.ByInstance.CallUI_Common("Common/SubLoaderPopupLink", IronEvent.SHOW_POPUP_LINK_FROMGUILDCOIN, false);
                            return;
                        }
                        break;
                    case QuaroRo.MyShop.EShopPayTypeDef.BuffStar:
                        if (pSell_Item.SellPrice > IContents.Account.MyBuffStar)
                        {
                            ToolSingleton<IContents>.ByInstance.CallUI_Common("Common/SubLoaderPopupLink", IronEvent.SHOW_POPUP_LINK_FROMBUFFSTAR, false);
                            return;
                        }
                        break;

                    case QuaroRo.MyShop.EShopPayTypeDef.TowerCoin:
                        if (pSell_Item.SellPrice > IContents.Account.MyTowerCoin)
                        {
                            ToolSingleton<IContents>.ByInstance.CallUI_Common("Common/SubLoaderPopupLink", IronEvent.SHOW_POPUP_LINK_FROMTOTSCOIN, false);
                            return;
                        }
                        break;

                    // Any pay type without a case hides the box, shows message 4010 with one
                    // button and sends nothing.
                    default:
                        this.Hide();
                        IronUI.MessageBox.Show(4010, IronUI.MessageBox.BtnType.Type_1Btn);
                        return;
                }
            }

            // Space for one item is checked only after the currency check. On failure the
            // inventory-shortage action runs and this box stays open.
            if (false == IContents.CheckSpace(1))
            {
                ToolSingleton<IContents>.ByInstance.AllAction_InventoryShortage();
                return;
            }

            // The layer is removed before sending. If the network manager is not valid, the box
            // still closes and no request goes out.
            IronLayer.DeleteLayer(this);
            csSoundMgr.instance.Play(SOUND_TYPE.UI_OPEN_SHOP);

            if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid())
            {
                JalmeRia.Protocol.Request.Builder Msg = JalmeRia.Protocol.Request.CreateBuilder();
                // The request category is the shop currently open in MyShopInfor.
                Msg.Category = (int)IContents.MyShopInfor.CurrentShop;
                // The item id sent is ShopItem_GoodsID, the good UpdateSellItem showed.
                Msg.ItemId = ToolSingleton<IContents>.ByInstance.ShopItem_GoodsID;

                MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(JalmeRia.Protocol.MsgID.Msg_BuyStoreItem, Msg, 1f);
            }
        }

        public void OnPushBtn2ButtonCancel()
        {
            IronLayer.DeleteLayer(this);
        }

        /// <summary>
        /// Only layer number 0 shows and refreshes the box. Any other number leaves it as it is.
        /// </summary>
        public override void OnChangedLayerNumber(int p_number)
        {
            if (p_number == 0)
            {
                this.Show();
                UpdateSellItem();
            }
        }

        void UpdateSellItem()
        {
            C_SUB_SHOP_LIST_DATA pSell_Item = IContents.MyShopInfor.FindShopItem(m_iNumber);

            // If the order is not found, the labels and ShopItem_GoodsID keep whatever an earlier
            // refresh left.
            if (pSell_Item == null)
            {
                return;
            }

            // Stored on the shared IContents so the OK handler can send the id of the good shown
            // here.
            ToolSingleton<IContents>.ByInstance.ShopItem_GoodsID = pSell_Item.GoodsID;
            QuaroRo.Item pItem = new QuaroRo.Item(pSell_Item.IPID);

            // A newly constructed object is never null, so this block runs whenever the shop entry
            // was found.
            if (pItem != null)
            {
                IronShopItemBoard pItem_Board = GetObjectComponent<IronShopItemBoard>(ShopObject);
                if (pItem_Board != null)
                {
                    pItem_Board.SetShopItem(pSell_Item);
                    ChangedLabelText(ItemName, pItem.Name);
                    // The three description keys are the item's IPID with the suffixes _D1, _D2
                    // and _D3.
                    ChangedLabelText(ItemDesc01, Localization.Get(pSell_Item.IPID + "_D1"));
                    ChangedLabelText(ItemDesc02, Localization.Get(pSell_Item.IPID + "_D2"));
                    ChangedLabelText(ItemDesc03, Localization.Get(pSell_Item.IPID + "_D3"));
                    
                }
                // The owned-count label shows only when the inventory holds the item with a count
                // above 0. It is filled from text 846 and that count, and hidden when the item is
                // missing or the count is 0.
                QuaroRo.InventoryItem pInven_Item = IContents.MyInven.FindItem(pSell_Item.IPID);
                if (pInven_Item != null)
                {
                    if (pInven_Item.ItemCount > 0)
                    {
                        this.Show(InvenCount);
                        ChangedLabelText(InvenCount, 846, pInven_Item.ItemCount);
                    }
                    else
                    {
                        this.Hide(InvenCount);
                    }
                }
                else
                {
                    this.Hide(InvenCount);
                }
            }
        }

        /// <summary>
        /// Removing the layer only hides the box; m_iNumber is kept until the next show event.
        /// </summary>
        public override void OnRemoveLayer()
        {
            this.Hide();
        }

        public override void EscapeKeyDown()
        {
            IronLayer.DeleteLayer(this);
        }

        public override void OnEventProcess(IronUIEvent p_objEvent)
        {
            switch (p_objEvent.Type)
            {
                case IronEvent.SUCCESS_BUY_SHOP_ITEM:
                    {
                        IronLayer.DeleteLayer(this);
                    }
                    break;
                case IronEvent.SHOW_MESSAGE_BOX_BUY_SHOP_ITEM:
                    {
                        IronEvent_Buy_Shop_Item pEvent_Item = p_objEvent as IronEvent_Buy_Shop_Item;
                        if (pEvent_Item != null)
                        {
                            // The order is stored before InsertLayer. The labels are filled later,
                            // when OnChangedLayerNumber reports 0.
                            m_iNumber = pEvent_Item.ShopOrder;
                            IronLayer.InsertLayer(this);
                        }
                    }
                    break;
            }
        }
    }
}
