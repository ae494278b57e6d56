/*
 * Asks the player to confirm refreshing the current shop's stock for a crystal price, and sends
 * the reset request when they accept. The shop window's refresh button fires
 * SHOW_MESSAGE_BOX_REFRESH_SHOP, which makes InitWindow fill in the labels and price before the
 * popup is pushed as a layer. The price comes from the current shop's reset count through
 * ResetShopKind_GetCash, so the window and the OK handler compute the same number. A
 * REFRESH_RESOURCE_SHOP event removes the popup; the shop window also listens for that event.
 */
using UnityEngine;
using IronUI;
using JalmeRia.Protocol;


namespace IronInterface
{
	public class IronResourceShopRefreshPriceMessage : IronVisibleBase 
	{
		const string TitleText = "TitleText";
		const string Contents = "Contents";
		const string CrystalValue = "CrystalValue";

		public IronResourceShopRefreshPriceMessage() : base(HandlerType.Common_Refresh_Resource_Shop_MessageBox)
		{
		}
		
		protected override void Awake()
		{
			base.Awake();
			
			AddName (TitleText);
			AddName (Contents);
			AddName (CrystalValue);

			BuildName();
		}

		void Start()
		{
			// Starts hidden so the popup appears only when SHOW_MESSAGE_BOX_REFRESH_SHOP arrives.
			Hide();
			CatchEvent();
		}

		void CatchEvent()
		{	
			Collector.Current.AddCatchEvent(IronEvent.REFRESH_RESOURCE_SHOP, this.gameObject.GetComponent<IronInterpreter>());
			Collector.Current.AddCatchEvent(IronEvent.SHOW_MESSAGE_BOX_REFRESH_SHOP, this.gameObject.GetComponent<IronInterpreter>());
		}

		public void OnPushBtn2ButtonOK()
		{
			csSoundMgr.instance.Play(SOUND_TYPE.UI_OPEN_SHOP);
			// The popup closes before the cash check, so it is gone whether or not the reset goes
			// ahead.
			IronLayer.DeleteLayer(this);

			// ResetCounts is indexed by shop type minus one: a CurrentShop value of 2 reads index
			// 1.
			int ResetCounts = IContents.MyShopInfor.ResetCounts[(int)IContents.MyShopInfor.CurrentShop - 1];
			// If the player's cash is below the reset price, the crystal-shortage flow runs and no
			// request is sent.
			if(IContents.Account.MyCash < IContents.MyVIPDetailInfor.ResetShopKind_GetCash (ResetCounts))
			{
				ToolSingleton<IContents>.ByInstance.AllAction_CrystalShortage ();
				return ;
			}

			if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid ())
			{
				Request.Builder rtn = Request.CreateBuilder ();
				// The request names the shop to reset by the integer value of its shop type.
				rtn.Category = (int)IContents.MyShopInfor.CurrentShop;
				MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_ResetStoreItems, rtn);
			}
		}

		public void OnPushBtn2ButtonCancel()
		{
			IronLayer.DeleteLayer(this);
		}

		public void InitWindow()
		{
			string pStr = string.Empty;
			// Only five shop types set a key here; for any other type pStr stays empty.
			switch(IContents.MyShopInfor.CurrentShop)
			{
				case QuaroRo.MyShop.EShopTypeDef.Accessory:
				{
					pStr = "384";
				}break;
				
				case QuaroRo.MyShop.EShopTypeDef.PvP:
				{
					pStr = "290";
				}break;
				
				case QuaroRo.MyShop.EShopTypeDef.Tower:
				{
					pStr = "225";
				}break;

				case QuaroRo.MyShop.EShopTypeDef.Guild:
				{
					pStr = "109";
				}break;
				
				case QuaroRo.MyShop.EShopTypeDef.Package:
				{
					pStr = "385";
				}break;
			}	

			Show();

			ChangedLocalizationLabel(TitleText, Localization.Get(pStr));
			// Title and body use the same localization key.
			ChangedLocalizationLabel(Contents, Localization.Get(pStr));

			int rset = IContents.MyShopInfor.ResetCounts[(int)IContents.MyShopInfor.CurrentShop - 1];
			// The price is recomputed from the reset count the same way the OK handler computes
			// it.
			ChangedLabelText(CrystalValue, Numbering(IContents.MyVIPDetailInfor.ResetShopKind_GetCash (rset)));
		}
		
		public override void OnRemoveLayer()
		{
			Hide();
		}

		public override void EscapeKeyDown()
		{
			IronLayer.DeleteTopLayer();
		}
		
		public override void OnEventProcess(IronUIEvent p_objEvent)
		{
			IronEvent eEvent = p_objEvent.Type;
			switch (eEvent)
			{			
				case IronEvent.REFRESH_RESOURCE_SHOP:
				{
					IronLayer.DeleteLayer(this);
				}break;

				case IronEvent.SHOW_MESSAGE_BOX_REFRESH_SHOP:
				{
					InitWindow();
					// The labels are filled before the popup is pushed as a layer.
					IronLayer.InsertLayer(this);
				}break;
			}
		}		
	}
}
