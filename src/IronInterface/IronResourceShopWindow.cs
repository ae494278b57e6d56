/*
 * Runs the lobby resource shop window, with tabs for several shop types, the current currency
 * balance, a refresh countdown and per-tab "new" marks. All state is read from
 * IContents.MyShopInfor and IContents.Account. Switching tabs goes through MyShopInfor.OpenShop,
 * and the REFRESH_RESOURCE_SHOP event then redraws tabs, item slots, marks and balance and replays
 * the opening tween of the anchor board. The refresh button opens the separate refresh-price popup
 * through an event, and Update rewrites the countdown label every frame.
 */
using System;
using UnityEngine;
using IronUI;

namespace IronInterface
{
	public class IronResourceShopWindow : IronVisibleBase
	{
		/// <summary>
		/// Update only runs its countdown when RemainTimes has more entries than this value, so at
		/// least six.
		/// </summary>
		const int MAX_SHOP_TAB = 5;

		public GameObject RenewalTimer;
		public GameObject MoneyIcon;
		public GameObject MoneyValue;
		public GameObject AnchorPoint;
		public GameObject[] ShopObject;
		public GameObject RefreshText;
		public GameObject GoodsInfor;
		public GameObject[] TabGroup;
		/// <summary>
		/// Set by REFRESH_RESOURCE_SHOP and cleared by OnOpenShopBoard, so the anchor board is
		/// re-shown and its tween reset once per refresh.
		/// </summary>
		bool m_bFirstOpener = false;
		public GameObject IsShopNewMark;
		public GameObject IsPvPNewMark;
		public GameObject IsTowerNewMark;
		public GameObject IsGuildNewMark;
		public GameObject IsPackageNewMark;
		public GameObject IsRockStarNewMark;
		public GameObject RockStarSpine;
		public GameObject GirsSpine;
		
		public IronResourceShopWindow() : base(HandlerType.LobbyScene_ResourceShop_Window)
		{
		}
		
		protected override void Awake()
		{
			base.Awake();
			// Registers this component itself, not an IronInterpreter, for the three events
			// handled in OnEventProcess besides SHOW_RESOURCE_SHOP_WINDOW.
			Collector.Current.AddCatchEvent(IronEvent.REFRESH_RESOURCE_SHOP, this);
			Collector.Current.AddCatchEvent(IronEvent.UPDATE_ACCOUNT_INFOR, this);
			Collector.Current.AddCatchEvent(IronEvent.UPDATE_SHOPNEWMARK, this);
		}

		void OnOpenShopBoard()
		{
			// Does nothing unless a refresh has set the flag. A tween finishing without a refresh
			// therefore leaves the board alone.
			if(m_bFirstOpener)
			{
				Show(AnchorPoint);
				ResetTweenPosition(AnchorPoint);
				m_bFirstOpener = false;
			}
		}

		protected override void OnTweenFinished(bool p_isOpen)
		{
			if(p_isOpen)
			{
				OnOpenShopBoard();
			}
		}

		public override void EscapeKeyDown()
		{
			// Escape and the close button both mark the shop as not open before removing the top
			// layer.
			IContents.MyShopInfor.m_bOpend = false;
			IronLayer.DeleteTopLayer();
		}

		public void CloseButtonInput()
		{
			IContents.MyShopInfor.m_bOpend = false;
			IronLayer.DeleteTopLayer();
		}


		public void OnClickRockStar()
		{
			// Clicking the tab that is already open does nothing, the same as the other tab
			// handlers.
			if (IContents.MyShopInfor.CurrentShop == QuaroRo.MyShop.EShopTypeDef.RockStar)
			{
				return;
			}

			// The RockStar tab needs the VIP level set in the global data's VIPStoreLevel; below
			// it, a message is shown and the tab stays unchanged.
			if(IContents.Account.VipLevel < ResourceManager.instance.GetGlobalData().VIPStoreLevel)
			{
				IronUI.MessageBox.ShowSystemMessage(Localization.Get("6267"), false);
				return;
			}

			csSoundMgr.instance.Play(SOUND_TYPE.UI_INVEN_TAB);
			IContents.MyShopInfor.OpenShop(QuaroRo.MyShop.EShopTypeDef.RockStar);

		}

		public void OnClickAccessory()
		{
			if (IContents.MyShopInfor.CurrentShop == QuaroRo.MyShop.EShopTypeDef.Accessory)
			{
				return;
			}

			csSoundMgr.instance.Play(SOUND_TYPE.UI_INVEN_TAB);
						
			IContents.MyShopInfor.OpenShop(QuaroRo.MyShop.EShopTypeDef.Accessory);
		}
		
		public void OnClickPvP()
		{
			if (IContents.MyShopInfor.CurrentShop == QuaroRo.MyShop.EShopTypeDef.PvP)
			{
				return;
			}

			// The PvP tab is gated by the account level at which PvP opens, and the message shows
			// that level.
			if (IContents.Account.AccountLevel < ResourceManager.instance.GetOpenContent (ACCOUNT_LEVEL_OPEN.PVP))
			{
				IronUI.MessageBox.ShowSystemMessage(string.Format(Localization.Get("662"), ResourceManager.instance.GetOpenContent (ACCOUNT_LEVEL_OPEN.PVP)), false);
				return;
			}

			csSoundMgr.instance.Play(SOUND_TYPE.UI_INVEN_TAB);
						
			IContents.MyShopInfor.OpenShop(QuaroRo.MyShop.EShopTypeDef.PvP);
		}
		
		public void OnClickTower()
		{		
			if (IContents.MyShopInfor.CurrentShop == QuaroRo.MyShop.EShopTypeDef.Tower)
			{
				return;
			}

			if (IContents.Account.AccountLevel < ResourceManager.instance.GetOpenContent (ACCOUNT_LEVEL_OPEN.Tower))
			{
				IronUI.MessageBox.ShowSystemMessage(string.Format(Localization.Get("662"), ResourceManager.instance.GetOpenContent (ACCOUNT_LEVEL_OPEN.Tower)), false);
				return;
			}

			csSoundMgr.instance.Play(SOUND_TYPE.UI_INVEN_TAB);
			IContents.MyShopInfor.OpenShop(QuaroRo.MyShop.EShopTypeDef.Tower);
		}
		
		public void OnClickGuild()
		{
			// The guild and package tabs only show a system message and never switch the shop.
			IronUI.MessageBox.ShowSystemMessage (Localization.Get("4010"), false);
		}
		
		public void OnClickPackage()
		{
			IronUI.MessageBox.ShowSystemMessage (Localization.Get("4010"), false);
		}

		public void ChangeTab()
		{
			// Tabs are numbered from 1 to match the shop type's integer value: the third TabGroup
			// entry is highlighted when CurrentShop equals 3.
			int i = 1;
			foreach (GameObject g in TabGroup)
		    {
				if ((int)IContents.MyShopInfor.CurrentShop == i)
				{
					ChangedSpriteImage(g, "1221_tab_btn_01");
				}
				else
				{
					ChangedSpriteImage(g, "1221_tab_btn_03");
				}
				i++;
			}
			// Only the RockStar shop swaps in its own spine character; every other shop shows the
			// other one.
			if (IContents.MyShopInfor.CurrentShop == QuaroRo.MyShop.EShopTypeDef.RockStar)
			{
				Show(RockStarSpine);
				Hide(GirsSpine);
			}
			else
			{
				Show(GirsSpine);
				Hide(RockStarSpine);
			}

			SetRefreshBtnText();
			Show_ShopKinds_OffNewMark();
		}

		public void Show_ShopKinds_OffNewMark()
		{
			// Clears the current shop's new-mark flag at index shop type minus one.
			// UPDATE_SHOPNEWMARK then comes back to this window and re-runs Update_ShopTabNewMark.
			IContents.MyShopInfor.Show_ShopsKind[(int)IContents.MyShopInfor.CurrentShop - 1] = false;
			IronUI.UIEvent.Send(IronEvent.UPDATE_SHOPNEWMARK);
			IronUI.UIEvent.Send(IronEvent.UPDATE_PVPNEWMARK);
			IronUI.UIEvent.Send(IronEvent.UPDATE_CHALLENGENEWMARK);
		}

		public void SetRefreshBtnText()
		{
			switch(IContents.MyShopInfor.CurrentShop)
			{
				case QuaroRo.MyShop.EShopTypeDef.Accessory:
				{
					// The GoodsInfor panel is visible for the PvP, Tower and Guild shops and
					// hidden for Accessory, Package and RockStar.
					HideScale(GoodsInfor);
					ChangedLocalizationLabel(RefreshText, Localization.Get("384"));
				}break;

				case QuaroRo.MyShop.EShopTypeDef.PvP:
				{
					ShowScale(GoodsInfor);
					ChangedLocalizationLabel(RefreshText, Localization.Get("290"));
				}break;
				
				case QuaroRo.MyShop.EShopTypeDef.Tower:
				{
					ShowScale(GoodsInfor);
					ChangedLocalizationLabel(RefreshText, Localization.Get("225"));
				}break;
				
				case QuaroRo.MyShop.EShopTypeDef.Guild:
				{
					ShowScale(GoodsInfor);
					ChangedLocalizationLabel(RefreshText, Localization.Get("109"));
				}break;
				
				case QuaroRo.MyShop.EShopTypeDef.Package:
				{
					HideScale(GoodsInfor);
					ChangedLocalizationLabel(RefreshText, Localization.Get("385"));
				}break;
				case QuaroRo.MyShop.EShopTypeDef.RockStar:
				{
					HideScale(GoodsInfor);
					ChangedLocalizationLabel(RefreshText, Localization.Get("6260"));
				}break;
			}
		}

		private void Update()
		{
			if(IContents.MyShopInfor.RemainTimes != null
				&& IContents.MyShopInfor.RemainTimes.Count > MAX_SHOP_TAB)
			{
				// The shop type minus one is clamped to 0 through 5, which stays inside
				// RemainTimes because the check above guarantees at least six entries.
				int i = (int)IContents.MyShopInfor.CurrentShop -1;
				i = Mathf.Clamp(i, 0, 5);
				// The remaining time is measured against the server clock, not the device clock.
				TimeSpan timeSpan = IContents.MyShopInfor.RemainTimes[i].Subtract (MonoSingletonWithCreateDontDestory<ServerTimeManager>.Instance.Now);

				// Whole hours left, days included: 26 h 10 min shows as 26 h 10 min.
				if((int)timeSpan.TotalHours > 0)
				{
					string strEtcHour = string.Format(Localization.Get("625"), (int)timeSpan.TotalHours);
					string strEtcMin = string.Format(Localization.Get("626"), timeSpan.Minutes);
					string strEtc = string.Format("{0} {1} {2}", strEtcHour, strEtcMin, Localization.Get("627"));
					ChangedLabelText(RenewalTimer, strEtc);
				}
				else
				{
					// With less than a whole hour left, only the minutes are shown: 45 minutes
					// left gives just the minutes text and the "627" suffix.
					string strEtcMin = string.Format(Localization.Get("626"), timeSpan.Minutes);
					string strEtc = string.Format("{0} {1}", strEtcMin, Localization.Get("627"));
					ChangedLabelText(RenewalTimer, strEtc);
				}
			}
		}

		public void Update_ShopTabNewMark()
		{
			// Each mark is hidden first and shown again only when its flag is set. Index 0 through
			// 5 maps in order to Shop, PvP, Tower, Guild, Package and RockStar.
			Hide(IsShopNewMark);
			if(IContents.MyShopInfor.Show_ShopsKind[0])
				Show(IsShopNewMark);

			Hide(IsPvPNewMark);
			if(IContents.MyShopInfor.Show_ShopsKind[1])
				Show(IsPvPNewMark);

			Hide(IsTowerNewMark);
			if(IContents.MyShopInfor.Show_ShopsKind[2])
				Show(IsTowerNewMark);

			Hide(IsGuildNewMark);
			if(IContents.MyShopInfor.Show_ShopsKind[3])
				Show(IsGuildNewMark);
			
			Hide(IsPackageNewMark);
			if(IContents.MyShopInfor.Show_ShopsKind[4])
				Show(IsPackageNewMark);

			Hide(IsRockStarNewMark);
			if(IContents.MyShopInfor.Show_ShopsKind[5])
				Show(IsRockStarNewMark);
		}

		private void UpdateInfor()
		{			
			// Every shop item object is refreshed before the marks and the balance.
			foreach (GameObject g in ShopObject)
			{
				UpdateUIData(g);
			}

			Update_ShopTabNewMark ();

			UpdateWealthType ();
		}

		public void UpdateWealthType()
		{
			switch (IContents.MyShopInfor.CurrentShop) 
			{
				// The Accessory and RockStar shops both show the gold balance.
				case QuaroRo.MyShop.EShopTypeDef.Accessory:
				case QuaroRo.MyShop.EShopTypeDef.RockStar:
				{
					ChangedLabelText (MoneyValue, Numbering (IContents.Account.MyGold));
				}break;
					
				case QuaroRo.MyShop.EShopTypeDef.PvP:
				{
					ChangedLabelText (MoneyValue, Numbering (IContents.Account.MyPvPCoin));
				}break;

				case QuaroRo.MyShop.EShopTypeDef.Tower:
				{
					ChangedLabelText (MoneyValue, Numbering (IContents.Account.MyTowerCoin));
				}break;
					
				case QuaroRo.MyShop.EShopTypeDef.Guild:
				{
					ChangedLabelText (MoneyValue, Numbering (IContents.Account.MyGuildCoin));
				}break;
					
				case QuaroRo.MyShop.EShopTypeDef.Package:
				{
					ChangedLabelText (MoneyValue, Numbering (IContents.Account.MyCash));
				}break;
			}

			// The currency icon is chosen from the current shop type, matching the balance shown
			// above.
			ChangedSpriteImage (MoneyIcon, QuaroRo.MyShop.GetPayIconName (IContents.MyShopInfor.CurrentShop));
		}

		public void OnRefreshButtonClick()
		{
			csSoundMgr.instance.Play(SOUND_TYPE.UI_CLICK1);

			// Fires the event caught by the refresh-price popup, which fills in its price and
			// pushes itself as a layer.
			IronUIEvent.ShotEvent(IronEvent.SHOW_MESSAGE_BOX_REFRESH_SHOP);
		}
		

		
		public override void OnRemoveLayer()
		{
			Hide();
			// Other UI is told the shop window has closed.
			IronUI.UIEvent.Send(IronEvent.HIDE_SHOPWINDOW);
		}
		
		public void InitWindow()
		{
			// The window is pushed and shown before the tabs and data are drawn.
			IronLayer.InsertLayer(this);
			Show();

			ChangeTab();
			UpdateInfor ();
		}		

		public override void OnEventProcess(IronUIEvent p_objEvent)
		{
			IronEvent eEvent = p_objEvent.Type;
			switch (eEvent)
			{
				case IronEvent.SHOW_RESOURCE_SHOP_WINDOW:
				{
					InitWindow ();					
				}break;

				case IronEvent.REFRESH_RESOURCE_SHOP:
				{
					ChangeTab ();
					UpdateInfor ();
					// The flag is set just before OnOpenShopBoard so the board is re-shown once
					// for this refresh.
					m_bFirstOpener = true;
					OnOpenShopBoard();
				}break;

				case IronEvent.UPDATE_ACCOUNT_INFOR:
				{
					// Only the balance label is redrawn when account data changes.
					UpdateWealthType ();
				}break;

				case IronEvent.UPDATE_SHOPNEWMARK:
				{
					Update_ShopTabNewMark();
				}break;
			}
		}

		public void OnClickHelpButton()
		{
			ToolSingleton<IContents>.ByInstance.CallUI_HelpCenter(5);
		}
	}
}
