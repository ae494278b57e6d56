/*
 * Popup shown when a purchase needs more cash than the account holds. Start registers this
 * object's IronInterpreter for twelve SHOW_POPUP_BUYCASHERRORWINDOW_* events. OnEventProcess
 * records the event type on the shared IContents.MyErrorBuyWindowEventType, then InitWindow
 * inserts the layer, shows the popup, picks a title by type and fills two description lines with
 * the current cash. Closing reads the recorded type to decide whether revive buying reopens. The
 * crystal button closes two layers and opens the crystal purchase window.
 */
using System;
using UnityEngine;

namespace IronInterface
{
    public class IronCommonCashShortageBuyErrorWindow : IronVisibleBase
    {
        /// <summary>
        /// Child names for the title and the two description labels, registered in Awake before
        /// BuildName.
        /// </summary>
        const string Title = "Title";
        const string ErrorDesc01 = "ErrorDesc01";
        const string ErrorDesc02 = "ErrorDesc02";

        public IronCommonCashShortageBuyErrorWindow() : base(IronInterface.HandlerType.Popup_BuyCashErrorWindow) { }

        protected override void Awake()
        {
            base.Awake();

            AddName(Title);
            AddName(ErrorDesc01);
            AddName(ErrorDesc02);

            BuildName();
        }

        /// <summary>
        /// Registration happens in Start, after Awake has built the child names.
        /// </summary>
        void Start()
        {
            CatchEvent();
        }

        void CatchEvent()
        {
            // Each call ties one event type to this GameObject's IronInterpreter, so
            // OnEventProcess below receives them. GetComponent is repeated for every registration.
            Collector.Current.AddCatchEvent(IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_STAMINA, gameObject.GetComponent<IronInterpreter>());
            Collector.Current.AddCatchEvent(IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_GOLD, gameObject.GetComponent<IronInterpreter>());
            Collector.Current.AddCatchEvent(IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_SKILLPOINT, gameObject.GetComponent<IronInterpreter>());
            Collector.Current.AddCatchEvent(IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_ELITEDUNGEON, gameObject.GetComponent<IronInterpreter>());
            Collector.Current.AddCatchEvent(IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_REVIVE, gameObject.GetComponent<IronInterpreter>());

            Collector.Current.AddCatchEvent(IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_PLUNDERTIMEREFRESH, gameObject.GetComponent<IronInterpreter>());
            Collector.Current.AddCatchEvent(IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_PLUNDERTICKET, gameObject.GetComponent<IronInterpreter>());
            Collector.Current.AddCatchEvent(IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_PVPTICKET, gameObject.GetComponent<IronInterpreter>());
            Collector.Current.AddCatchEvent(IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_PVPOPPONENTREFRESH, gameObject.GetComponent<IronInterpreter>());
            Collector.Current.AddCatchEvent(IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_PVPTIMEREFRESH, gameObject.GetComponent<IronInterpreter>());

            Collector.Current.AddCatchEvent(IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_DEFAULT, gameObject.GetComponent<IronInterpreter>());
            Collector.Current.AddCatchEvent(IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_CRISTAL, gameObject.GetComponent<IronInterpreter>());

        }

        public void CloseButtonClick()
        {
            // Removes whatever layer is on top, which is this popup while it stays the newest
            // inserted layer.
            IronLayer.DeleteTopLayer();

            // The type read here is the one last stored by an error window. Only the revive type
            // reopens the revive purchase UI, and only after the popup has closed.
            if ((ToolSingleton<IContents>.ByInstance.MyErrorBuyWindowEventType) == IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_REVIVE)
            {
                ToolSingleton<IContents>.ByInstance.CallUI_BuyRevive();
            }

        }

        public override void OnRemoveLayer()
        {
            this.Hide();
        }

        public override void EscapeKeyDown()
        {
            IronLayer.DeleteTopLayer();
        }

        /// <summary>
        /// IDC : Btn_OK 크리스탈구입버튼
        /// </summary>
        public void OnClickBuyCrystalButton()
        {
            // 닫고 창열기
            IronLayer.DeleteTopLayer();
            // The second call also closes the layer under this popup before the crystal purchase
            // window is requested.
            IronLayer.DeleteTopLayer();

            ToolSingleton<IContents>.ByInstance.CallUI_Common("Common/SubLoaderCrystalBuyWindow", IronEvent.SHOW_POPUP_BUY_CRYSTAL, false);

            csSoundMgr.instance.Play(SOUND_TYPE.UI_CLICK1);
        }

        /// <summary>
        /// Local data Init
        /// </summary>
        /// <param name="p_objEvent"></param>
        public void InitWindow(IronUIEvent p_objEvent)
        {
            IronLayer.InsertLayer(this);
            this.Show();

            // Every event type routed here from OnEventProcess has a case, so the title is always
            // set. The description lines are then set the same way for all types.
            switch (p_objEvent.Type)
            {
                case IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_GOLD:  // 골드 부족
                    ChangedLabelText(Title, Localization.Get("426"));
                    break;
                case IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_STAMINA:   // 스테미너 부족
                    ChangedLabelText(Title, Localization.Get("401"));
                    break;
                case IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_CRISTAL:   // 크리스탈 부족
                    ChangedLabelText(Title, Localization.Get("697"));
                    break;
                case IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_ELITEDUNGEON:  // 정예던전 입장권
                    ChangedLabelText(Title, Localization.Get("759"));
                    break;
                case IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_SKILLPOINT:    // 스킬 포인트
                    ChangedLabelText(Title, Localization.Get("833"));
                    break;
                case IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_REVIVE:    // 부활
                    ChangedLabelText(Title, Localization.Get("842"));
                    break;
                case IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_DEFAULT:   // 크리스탈 부족
                    ChangedLabelText(Title, Localization.Get("4006"));
                    break;
                case IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_PLUNDERTIMEREFRESH:   // 약탈 타이머 새로고침 ( 벌금 = 골드 일때 )
                    // Newlines in this localized title are replaced with spaces so it fits on one
                    // line; the PVP time-refresh title is treated the same way.
                    ChangedLabelText(Title, Localization.Get("6077").Replace("\n", " "));
                    break;
                case IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_PLUNDERTICKET: // 약탈 횟수 구매 ( 재화 = 크리스탈 일때 )
                    ChangedLabelText(Title, Localization.Get("6038"));
                    break;
                case IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_PVPTICKET:    // PVP 경기 횟수 구매  ( 재화 = 크리스탈 일때 )
                    ChangedLabelText(Title, Localization.Get("380"));
                    break;
                case IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_PVPOPPONENTREFRESH:   // PVP 상대방 목록 새로고침  ( 재화 = 크리스탈 일때 )
                    ChangedLabelText(Title, Localization.Get("6060"));
                    break;
                case IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_PVPTIMEREFRESH:   // PVP 시간 새로고침  ( 재화 = 크리스탈 일때 )
                    ChangedLabelText(Title, Localization.Get("6079").Replace("\n", " "));
                    break;
            }
            ChangedLabelText(ErrorDesc01, Localization.Get("756"));
            // Text 757 is used as a format string, with the account's current cash as its only
            // argument.
            ChangedLabelText(ErrorDesc02, string.Format(Localization.Get("757"), IContents.Account.MyCash.ToString()));
        }

        /// <summary>
        /// 콜백
        /// </summary>
        public override void OnEventProcess(IronUIEvent p_objEvent)
        {
            // The type is stored before InitWindow so that CloseButtonClick can later tell a
            // revive shortage from the others.
            switch (p_objEvent.Type)
            {
                case IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_CRISTAL:
                case IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_STAMINA:
                case IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_GOLD:
                case IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_SKILLPOINT:
                case IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_ELITEDUNGEON:
                case IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_REVIVE:
                case IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_PLUNDERTIMEREFRESH:
                case IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_PLUNDERTICKET:
                case IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_PVPTICKET:
                case IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_PVPOPPONENTREFRESH:
                case IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_PVPTIMEREFRESH:
                case IronEvent.SHOW_POPUP_BUYCASHERRORWINDOW_DEFAULT:
                    ToolSingleton<IContents>.ByInstance.MyErrorBuyWindowEventType = p_objEvent.Type;
                    InitWindow(p_objEvent);
                    break;
            }
        }
    }
}
