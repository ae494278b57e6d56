/*
 * Popup shown when a purchase count has run out, for four event types: stamina, gold, skill point
 * and elite dungeon. Start registers this object's IronInterpreter for those events.
 * OnEventProcess stores the type in the shared IContents.MyErrorBuyWindowEventType and calls
 * InitWindow, which inserts and shows the layer and sets a title and two result lines by type. The
 * VIP button closes two layers, sets the pending scene to Vip and opens the crystal purchase
 * window.
 */
using System;
using UnityEngine;

namespace IronInterface
{
    public class IronCommonCountShortageBuyErrorWindow : IronVisibleBase
    {
        /// <summary>
        /// Child names for the title and the two result labels, registered in Awake before
        /// BuildName.
        /// </summary>
        const string Title = "Title";
        const string ResultDesc01 = "ResultDesc01";
        const string ResultDesc02 = "ResultDesc02";

        public IronCommonCountShortageBuyErrorWindow() : base(IronInterface.HandlerType.Popup_BuyCountErrorWindow) { }

        protected override void Awake()
        {
            base.Awake();

            AddName(Title);
            AddName(ResultDesc01);
            AddName(ResultDesc02);

            BuildName();
        }

        void Start()
        {
            CatchEvent();

        }
        void CatchEvent()
        {
            // Only these four event types are registered, matching the cases in OnEventProcess and
            // InitWindow.
            Collector.Current.AddCatchEvent(IronEvent.SHOW_POPUP_BUYCOUNTERRORWINDOW_STAMINA, gameObject.GetComponent<IronInterpreter>());
            Collector.Current.AddCatchEvent(IronEvent.SHOW_POPUP_BUYCOUNTERRORWINDOW_GOLD, gameObject.GetComponent<IronInterpreter>());
            Collector.Current.AddCatchEvent(IronEvent.SHOW_POPUP_BUYCOUNTERRORWINDOW_SKILLPOINT, gameObject.GetComponent<IronInterpreter>());
            Collector.Current.AddCatchEvent(IronEvent.SHOW_POPUP_BUYCOUNTERRORWINDOW_ELITEDUNGEON, gameObject.GetComponent<IronInterpreter>());
        }

        public void CloseButtonClick()
        {
            // Closing does not read the stored event type; that type only drives the revive branch
            // in the cash-shortage window.
            IronLayer.DeleteTopLayer();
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
        /// IDC : Btn_OK VIP 보기 버튼
        /// </summary>
        public void OnClickViewVIPButton()
        {
            // 닫고 창열기
            IronLayer.DeleteTopLayer();
            // The second removal also closes the layer beneath this popup before the VIP flow
            // starts.
            IronLayer.DeleteTopLayer();

            // changedScene is set before the crystal window is requested, so that window sees Vip
            // as the target.
            ToolSingleton<IContents>.ByInstance.changedScene = IContents.InstanceChangedScene.Vip;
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

            switch (p_objEvent.Type)
            {
                // Each type sets its own title and first result line. The second result line uses
                // text 835 in every case.
                case IronEvent.SHOW_POPUP_BUYCOUNTERRORWINDOW_GOLD: // 골드 부족
                    ChangedLabelText(Title, Localization.Get("426"));
                    ChangedLabelText(ResultDesc01, Localization.Get("838"));
                    ChangedLabelText(ResultDesc02, Localization.Get("835"));
                    break;
                case IronEvent.SHOW_POPUP_BUYCOUNTERRORWINDOW_STAMINA:  // 스테미너 부족 
                    ChangedLabelText(Title, Localization.Get("401"));
                    ChangedLabelText(ResultDesc01, Localization.Get("839"));
                    ChangedLabelText(ResultDesc02, Localization.Get("835"));
                    break;
                case IronEvent.SHOW_POPUP_BUYCOUNTERRORWINDOW_ELITEDUNGEON: // 정예던전 입장권
                    ChangedLabelText(Title, Localization.Get("759"));
                    ChangedLabelText(ResultDesc01, Localization.Get("837"));
                    ChangedLabelText(ResultDesc02, Localization.Get("835"));
                    break;
                case IronEvent.SHOW_POPUP_BUYCOUNTERRORWINDOW_SKILLPOINT:   // 스킬 포인트 부족
                    ChangedLabelText(Title, Localization.Get("833"));
                    ChangedLabelText(ResultDesc01, Localization.Get("834"));
                    ChangedLabelText(ResultDesc02, Localization.Get("835"));
                    break;
            }
        }

        /// <summary>
        /// 콜백
        /// </summary>
        public override void OnEventProcess(IronUIEvent p_objEvent)
        {
            switch (p_objEvent.Type)
            {
                case IronEvent.SHOW_POPUP_BUYCOUNTERRORWINDOW_STAMINA:
                case IronEvent.SHOW_POPUP_BUYCOUNTERRORWINDOW_GOLD:
                case IronEvent.SHOW_POPUP_BUYCOUNTERRORWINDOW_SKILLPOINT:
                case IronEvent.SHOW_POPUP_BUYCOUNTERRORWINDOW_ELITEDUNGEON:
                    // Writing this shared field overwrites any type left by the cash-shortage
                    // window, whose close button checks it for revive.
                    ToolSingleton<IContents>.ByInstance.MyErrorBuyWindowEventType = p_objEvent.Type;
                    InitWindow(p_objEvent);
                    break;
            }
        }
    }
}
