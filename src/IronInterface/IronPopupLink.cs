/*
 * Shows one shared confirm popup for eleven different requests: friend deletion, tutorial skip,
 * VIP reward, VIP tower reset, a dice reward, and six "where to get this currency" links. Start
 * subscribes this object's IronInterpreter to those eleven events, and OnEventProcess passes the
 * same eleven to InitWindow. InitWindow pushes the popup onto the IronLayer stack, fills the title
 * and body text, and binds exactly one click handler to the confirm button. Each handler then
 * closes the popup and starts the follow-up action, such as a network request, a buy window or a
 * tutorial skip.
 */
using UnityEngine;
using IronUI;
using JalmeRia.Protocol;

namespace IronInterface
{
	public class IronPopupLink : IronVisibleBase
	{
		/// <summary>
		/// Element names handed to AddName in Awake and later used as keys by FindObject and
		/// ChangedLabelText.
		/// </summary>
		const string Title = "Title";
		const string Desc = "Desc";
		const string BtnConfirm = "BtnConfirm";
		const string BtnConfirm_Label = "BtnConfirm_Label";

		/// <summary>
		/// HandlerType.Popup_Link tells the base class which handler this popup is.
		/// </summary>
		public IronPopupLink() : base(HandlerType.Popup_Link)
		{
		}

		protected override void Awake()
		{
			base.Awake();

			AddName(Title);
			AddName(Desc);
			AddName(BtnConfirm);
			AddName(BtnConfirm_Label);

			// BuildName comes after every AddName call, so all four names are registered before it
			// runs.
			BuildName();
		}

		protected override void Start()
		{
			CatchEvent();
		}

		private void CatchEvent()
		{
			// Every subscription targets the IronInterpreter on this GameObject, so the event
			// reaches this popup only if that component is present. This list has to stay in step
			// with the event check in OnEventProcess.
			Collector.Current.AddCatchEvent(IronEvent.SHOW_POPUP_FRIENDDELETE, this.gameObject.GetComponent<IronInterpreter>());
			Collector.Current.AddCatchEvent(IronEvent.SHOW_POPUP_LINK_TUTORIALSKIP, this.gameObject.GetComponent<IronInterpreter>());
			Collector.Current.AddCatchEvent(IronEvent.SHOW_POPUP_LINK_FROMGOLD, this.gameObject.GetComponent<IronInterpreter>());
			Collector.Current.AddCatchEvent(IronEvent.SHOW_POPUP_LINK_FROMCRYSTAL, this.gameObject.GetComponent<IronInterpreter>());
			Collector.Current.AddCatchEvent(IronEvent.SHOW_POPUP_LINK_FROMPVPCOIN, this.gameObject.GetComponent<IronInterpreter>());
			Collector.Current.AddCatchEvent(IronEvent.SHOW_POPUP_LINK_FROMTOTSCOIN, this.gameObject.GetComponent<IronInterpreter>());
			Collector.Current.AddCatchEvent(IronEvent.SHOW_POPUP_LINK_FROMBUFFSTAR, this.gameObject.GetComponent<IronInterpreter>());
			Collector.Current.AddCatchEvent(IronEvent.SHOW_POPUP_LINK_FROMGUILDCOIN, this.gameObject.GetComponent<IronInterpreter>());
			Collector.Current.AddCatchEvent(IronEvent.SHOW_POPUP_LINK_ANNIHILATED, this.gameObject.GetComponent<IronInterpreter>());
			Collector.Current.AddCatchEvent(IronEvent.SHOW_POPUP_LINK_VIPREWARD, this.gameObject.GetComponent<IronInterpreter>());
			Collector.Current.AddCatchEvent(IronEvent.SHOW_POPUP_LINK_VIPTOWERRESET, this.gameObject.GetComponent<IronInterpreter>());
		}

		public void OnClickCloseButton()
		{
			// Removes whatever layer is on top, which is this popup while it is open. The confirm
			// handlers below instead remove this popup by reference.
			IronLayer.DeleteTopLayer();
		}

		public override void EscapeKeyDown()
		{
			IronLayer.DeleteTopLayer();
		}

		public void InitWindow(IronEvent p_objEvent)
		{
			// The popup is pushed as a layer and shown before its labels are filled, so one popup
			// instance serves every request type.
			IronLayer.InsertLayer(this);
			Show();

			// onClick.Add appends rather than replaces. Without this Clear, reopening the popup
			// would keep the handlers from earlier requests, and one click would fire them all.
			FindObject(BtnConfirm).GetComponent<UIEventTrigger>().onClick.Clear();

			string strTitle = string.Empty;
			string strDesc1 = string.Empty;
			string strDesc2 = string.Empty;
			string strDesc3 = string.Empty;
			string strResult = string.Empty;

			// Depth goes back to 100 every time because the tutorial-skip case raises it to 1000.
			// Without this reset, later popups would keep the raised depth.
			base.GetComponent<UIPanel>().depth = 100;

			// This is the default confirm label; several cases below overwrite it with key "185".
			ChangedLabelText(BtnConfirm_Label, Localization.Get("151"));

			switch (p_objEvent)
			{
				case IronEvent.SHOW_POPUP_LINK_ANNIHILATED:
					{
						strTitle = Localization.Get("6339");

						int nLimitAnnihilateCount = IContents.AnnihilateInfor.annihilatedCount;
						// The reward is ten per annihilated count: a count of 3 gives 30, which is
						// inserted into the "6338" template.
						int nDiceReward = nLimitAnnihilateCount * 10;

						strDesc1 = string.Format(string.Format(Localization.Get("6338"), nDiceReward.ToString()));
						// strDesc2 and strDesc3 are still empty here, so the body is just
						// strDesc1.
						strResult = strDesc1 + strDesc2 + strDesc3;

						ChangedLabelText(BtnConfirm_Label, Localization.Get("185"));
						FindObject(BtnConfirm).GetComponent<UIEventTrigger>().onClick.Add(new EventDelegate(OnClickAnnihilated));
						break;
					}
				case IronEvent.SHOW_POPUP_LINK_VIPREWARD:
					{
						strTitle = Localization.Get("6281");

						strDesc1 = Localization.Get("6261");
						strResult = strDesc1 + "\n\n" + Localization.Get("6262");

						ChangedLabelText(BtnConfirm_Label, Localization.Get("185"));
						FindObject(BtnConfirm).GetComponent<UIEventTrigger>().onClick.Add(new EventDelegate(OnClickVIPRewardButton));
					}
					break;

				case IronEvent.SHOW_POPUP_LINK_VIPTOWERRESET:
					{
						strTitle = Localization.Get("6275");

						strDesc1 = Localization.Get("6272");
						strResult = strDesc1;

						ChangedLabelText(BtnConfirm_Label, Localization.Get("185"));
						FindObject(BtnConfirm).GetComponent<UIEventTrigger>().onClick.Add(new EventDelegate(OnClickVIPTowerReset));
					}
					break;

				case IronEvent.SHOW_POPUP_LINK_TUTORIALSKIP:
					{
						// Only this case raises the panel depth, which puts the skip prompt above
						// panels at lower depths.
						base.GetComponent<UIPanel>().depth = 1000;

						strTitle = Localization.Get("969");
						strResult = Localization.Get("970");
						FindObject(BtnConfirm).GetComponent<UIEventTrigger>().onClick.Add(new EventDelegate(OnClickSkipTutorialButton));
					}
					break;

				case IronEvent.SHOW_POPUP_FRIENDDELETE:
					{
						strTitle = Localization.Get("6111");
						strResult = Localization.Get("6216");
						ChangedLabelText(BtnConfirm_Label, Localization.Get("185"));
						FindObject(BtnConfirm).GetComponent<UIEventTrigger>().onClick.Add(new EventDelegate(OnClickFriendDelete));
					}
					break;

				case IronEvent.SHOW_POPUP_LINK_FROMGOLD:
				{
						strTitle = Localization.Get("641");
						// The six currency cases share one template. Key "638" is formatted with
						// the currency name, key "639" with the currency name plus a second key
						// naming a shop or mode, and key "6024" is appended unchanged.
						strDesc1 = string.Format(Localization.Get("638") + "\n", Localization.Get("641"));
						strDesc2 = string.Format(Localization.Get("639") + "\n", Localization.Get("641"), Localization.Get("104"));
						strDesc3 = Localization.Get("6024");
						strResult = strDesc1 + strDesc2 + strDesc3;
						FindObject(BtnConfirm).GetComponent<UIEventTrigger>().onClick.Add(new EventDelegate(OnClickMoneyButton));
					}
					break;

				case IronEvent.SHOW_POPUP_LINK_FROMCRYSTAL:
					{
						strTitle = Localization.Get("640");
						strDesc1 = string.Format(Localization.Get("638") + "\n", Localization.Get("640"));
						strDesc2 = string.Format(Localization.Get("639") + "\n", Localization.Get("640"), Localization.Get("104"));
						strDesc3 = Localization.Get("6024");
						strResult = strDesc1 + strDesc2 + strDesc3;
						FindObject(BtnConfirm).GetComponent<UIEventTrigger>().onClick.Add(new EventDelegate(OnClickCrystalButton));
					}
					break;

				case IronEvent.SHOW_POPUP_LINK_FROMPVPCOIN:
					{
						strTitle = Localization.Get("642");
						strDesc1 = string.Format(Localization.Get("638") + "\n", Localization.Get("642"));
						strDesc2 = string.Format(Localization.Get("639") + "\n", Localization.Get("642"), Localization.Get("290"));
						strDesc3 = Localization.Get("6024");
						strResult = strDesc1 + strDesc2 + strDesc3;
						FindObject(BtnConfirm).GetComponent<UIEventTrigger>().onClick.Add(new EventDelegate(OnClickPvPButton));
					}
					break;

				case IronEvent.SHOW_POPUP_LINK_FROMTOTSCOIN:
					{
						strTitle = Localization.Get("646");
						strDesc1 = string.Format(Localization.Get("638") + "\n", Localization.Get("646"));
						strDesc2 = string.Format(Localization.Get("639") + "\n", Localization.Get("646"), Localization.Get("225"));
						strDesc3 = Localization.Get("6024");
						strResult = strDesc1 + strDesc2 + strDesc3;
						// The tower-coin and buff-star cases both confirm into OnClickTowerButton.
						FindObject(BtnConfirm).GetComponent<UIEventTrigger>().onClick.Add(new EventDelegate(OnClickTowerButton));
					}
					break;

				case IronEvent.SHOW_POPUP_LINK_FROMBUFFSTAR:
					{
						strTitle = Localization.Get("645");
						strDesc1 = string.Format(Localization.Get("638") + "\n", Localization.Get("645"));
						strDesc2 = string.Format(Localization.Get("639") + "\n", Localization.Get("645"), Localization.Get("395"));
						strDesc3 = Localization.Get("6024");
						strResult = strDesc1 + strDesc2 + strDesc3;
						FindObject(BtnConfirm).GetComponent<UIEventTrigger>().onClick.Add(new EventDelegate(OnClickTowerButton));
					}
					break;

				case IronEvent.SHOW_POPUP_LINK_FROMGUILDCOIN:
					{
						strTitle = Localization.Get("644");
						strDesc1 = string.Format(Localization.Get("638") + "\n", Localization.Get("644"));
						strDesc2 = string.Format(Localization.Get("639") + "\n", Localization.Get("644"), Localization.Get("109"));
						strDesc3 = Localization.Get("6024");
						strResult = strDesc1 + strDesc2 + strDesc3;
						FindObject(BtnConfirm).GetComponent<UIEventTrigger>().onClick.Add(new EventDelegate(OnClickGuildButton));
					}
					break;
			}

			// Title and body are written once, after the switch has chosen the strings for the
			// request type.
			ChangedLabelText(Title, strTitle);
			ChangedLabelText(Desc, strResult);
		}

		public void OnClickAnnihilated()
		{
			// The ticket is used before the popup is removed.
			IContents.MyDungeonInfor.UseTicket();
			IronLayer.DeleteLayer(this);     
		}

		public void OnClickFriendDelete()
		{
			// -1 marks that no friend is selected for deletion. In that case the popup just closes
			// without sending a delete.
			if(IContents.MyFriendInfor.CurTargetDeleteIdx == -1)
			{
				IronLayer.DeleteLayer(this);
				return ;
			}

			IContents.MyFriendInfor.FrientDelete(IContents.MyFriendInfor.CurTargetDeleteIdx);
	
			// The target is reset to -1 after the delete, so a later confirm without a new
			// selection does not delete again.
			IContents.MyFriendInfor.CurTargetDeleteIdx = -1;
			IronLayer.DeleteLayer(this);        
		}

		public void OnClickSkipTutorialButton()
		{
			// The layer is removed before the tutorial skip is requested.
			IronLayer.DeleteLayer(this);   
			csSoundMgr.instance.Play(SOUND_TYPE.UI_CLICK1);
			IContents.GetTutorial().SkipTutorialBattle (); 
		}

		public void OnClickMoneyButton()
		{
			// The popup closes first, so it is gone even when the level check below turns the
			// player away.
			IronLayer.DeleteLayer(this);
			// Below the account level that opens the exchange, a system message shows the required
			// level instead of opening the gold buy window.
			if (IContents.Account.AccountLevel < ResourceManager.instance.GetOpenContent (ACCOUNT_LEVEL_OPEN.EXCHANGE)) {
				IronUI.MessageBox.ShowSystemMessage(string.Format(Localization.Get("189"), Localization.Get("243"), ResourceManager.instance.GetOpenContent (ACCOUNT_LEVEL_OPEN.EXCHANGE)), false);
				return;
			}
			csSoundMgr.instance.Play(SOUND_TYPE.UI_CLICK1);

			// Opens the gold buy window through the shared CallUI_Common loader, passing the event
			// that window expects.
			ToolSingleton<IContents>.ByInstance.CallUI_Common("Common/SubLoaderGoldBuyWindow", IronEvent.SHOW_MONEY_BUY_WINDOW, false, false);
		}

		public void OnClickCrystalButton()
		{
			IronLayer.DeleteLayer(this);
			csSoundMgr.instance.Play(SOUND_TYPE.UI_CLICK1);

			// Unlike the gold link, the crystal link has no level check and always opens the
			// crystal buy window.
			ToolSingleton<IContents>.ByInstance.CallUI_Common("Common/SubLoaderCrystalBuyWindow", IronEvent.SHOW_POPUP_BUY_CRYSTAL, false, false);
		}

		public void OnClickTowerButton()
		{
			// AllClearLayer removes every layer, not just this popup, before the tower info is
			// requested.
			IronLayer.AllClearLayer();
			csSoundMgr.instance.Play(SOUND_TYPE.UI_CLICK1);

			PacGetTowerInfo.ReqTowerInfo(true);
		}

		public void OnClickPvPButton()
		{
			// Clears the whole layer stack, as the tower link does, before requesting PvP info.
			IronLayer.AllClearLayer();
			csSoundMgr.instance.Play(SOUND_TYPE.UI_CLICK1);

			PacGetPVPInfo.ReqPvPInfo(true);
		}

		public void OnClickGuildButton()
		{
			// The guild link only closes the popup and plays the click sound.
			IronLayer.DeleteLayer(this);
			csSoundMgr.instance.Play(SOUND_TYPE.UI_CLICK1);
		}

		public void OnClickVIPRewardButton()
		{
			csSoundMgr.instance.Play(SOUND_TYPE.UI_CLICK1);
			IronLayer.DeleteLayer(this);

			// -1 means no target VIP level is set. The reward request is sent only when a target
			// exists and the network manager is valid.
			if (IContents.Account.TargetVipLevel != -1 && MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid())
			{
				Request.Builder rtn = Request.CreateBuilder();
				// The request carries only the target VIP level in its Value field.
				rtn.Value = (IContents.Account.TargetVipLevel);
				MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_VipItem, rtn);
			}
		}

		public void OnClickVIPTowerReset()
		{
			csSoundMgr.instance.Play(SOUND_TYPE.UI_CLICK1);
			IronLayer.DeleteLayer(this);

			if (MonoSingletonWithCreateDontDestory<ClientNetworkManager>.IsValid())
			{
				Request.Builder rtn = Request.CreateBuilder();
				// The tower reset request is sent with no fields set; the message ID alone
				// identifies it.
				MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Send(MsgID.Msg_GetTowerReset, rtn);
			}
		}

		public override void OnRemoveLayer()
		{
			// Called when the layer system removes this popup; it only hides the view.
			Hide();
		}

		public override void OnEventProcess(IronUIEvent p_objEvent)
		{
			IronEvent iEventID = p_objEvent.Type;

			// Only the same eleven events subscribed in CatchEvent open the window, and every
			// other event is ignored.
			if (iEventID == IronEvent.SHOW_POPUP_LINK_FROMGOLD ||
				iEventID == IronEvent.SHOW_POPUP_LINK_FROMCRYSTAL ||
				iEventID == IronEvent.SHOW_POPUP_LINK_FROMPVPCOIN ||
				iEventID == IronEvent.SHOW_POPUP_LINK_FROMTOTSCOIN ||
				iEventID == IronEvent.SHOW_POPUP_LINK_FROMBUFFSTAR ||
				iEventID == IronEvent.SHOW_POPUP_LINK_FROMGUILDCOIN ||
				iEventID == IronEvent.SHOW_POPUP_LINK_ANNIHILATED ||
				iEventID == IronEvent.SHOW_POPUP_LINK_VIPREWARD ||
				iEventID == IronEvent.SHOW_POPUP_LINK_VIPTOWERRESET ||
				iEventID == IronEvent.SHOW_POPUP_LINK_TUTORIALSKIP ||
				iEventID == IronEvent.SHOW_POPUP_FRIENDDELETE)
			{
				InitWindow(p_objEvent.Type);
				return;
			}

			return;
		}
	} 
}
