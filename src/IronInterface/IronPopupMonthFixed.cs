/*
 * Monthly-subscription offer popup in the lobby. It stays hidden from Awake until a
 * SHOW_CASHSHOP_MONTHFIXED_POPUP event runs InitWindow. InitWindow loads the MONTHLY_REWARD
 * cash-store entries, fills the normal and premium slots from the entries at Pos 101 and 102, and
 * caches them for the buy buttons. A buy click either redirects to the cash shop while
 * Month_end_tick is still ahead of server time, or writes the chosen entry's price and index into
 * MyCashShopInfo and opens the buy popup. Closing, by button or by the don't-show-today save, runs
 * the attendance and tutorial checks afterwards.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace IronInterface
{
    public class IronPopupMonthFixed : IronObject
    {
        private const string DailyStopCheck = "DailyStopCheck";
        private const string TermsBtn = "TermsBtn";
        private const string Item_Image_Normal = "Item_Image_Normal";
        private const string Item_Image_Premium = "Item_Image_Premium";
        private const string Item_Label_Normal = "Item_Label_Normal";
        private const string Item_Label_Premium = "Item_Label_Premium";
        private const string Title_Label_Normal = "Title_Label_Normal";
        private const string Title_Label_Premium = "Title_Label_Premium";
        private const string MainTitleTexture = "MainTitleTexture";
        /// <summary>
        /// Entries cached by InitWindow for the normal and premium buy buttons. Each is reset to
        /// null on every open and stays null if no entry has its Pos.
        /// </summary>
        private ResCashStore NormalResData;
        private ResCashStore PremiumResData;

        public IronPopupMonthFixed() : base(IronInterface.HandlerType.LobbyScene_PopUpMonthFixed)
        {

        }

        protected override void Awake()
        {
            base.Awake();

            AddName(MainTitleTexture);
            AddName(Item_Label_Normal);
            AddName(Item_Label_Premium);
            AddName(Title_Label_Normal);
            AddName(Title_Label_Premium);
            AddName(Item_Image_Normal);
            AddName(Item_Image_Premium);
            AddName(TermsBtn);
            AddName(DailyStopCheck);

            BuildName();

            // Hidden from the start; only the show event displays it.
            this.Hide();
        }

        /// <summary>
        /// 체크 박스 버튼 컨트롤
        /// </summary>
        public void ReViewStopCheckBoxControl()
        {
            // A checked toggle saves the date and closes the popup. An unchecked toggle does
            // nothing, and the popup stays open.
            if (FindObject(DailyStopCheck).GetComponent<UIToggle>().value)
            {
                LocalSave();
            }
        }

        /// <summary>
        /// 하루 동안 보지 않기 저장
        /// </summary>
        private void LocalSave()
        {
            IronLayer.DeleteLayer(this);

            // The server date is stored as a yyyy-MM-dd string, so the time of day is dropped.
            // Save writes PlayerPrefs out right away.
            PlayerPrefs.SetString("ReViewStopCheckTime", ServerTimeManager.Instance.Now.ToString("yyyy-MM-dd")); // 체크한 시점
            PlayerPrefs.Save();

            // The same two checks run after OnCloseButtonClick, so both ways of closing continue
            // the login flow identically.
            IContents.CheckAttandanceByLogin();
            IContents.CheckTutorialLevel();
        }


        /// <summary>
        /// Terms 버튼 확인
        /// </summary>
        private bool CheckTermsBtn()
        {
            // The terms button is shown only when the language code is exactly "kor".
            if (Localization.language == "kor")
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// 팝업창 초기화
        /// </summary>
        private void InitWindow()
        {
            IronLayer.InsertLayer(this);
            this.Show();

            if (CheckTermsBtn())
            {
                this.Show(TermsBtn);
            }
            else
            {
                this.Hide(TermsBtn);
            }

            // Cleared so that a buy click cannot use an entry from an earlier open when the
            // current data lacks that Pos.
            NormalResData = null;
            PremiumResData = null;


            List<ResCashStore> MonthFixedData = ResourceManager.instance.GetCashStoreByStoreType(StoreType.MONTHLY_REWARD);

            if (MonthFixedData != null && MonthFixedData.Count > 0)
            {
                // The main title image comes from the first entry only.
                ChangedTextureImage(MainTitleTexture, TextureType.Shop, IContents.CashShopImageLocalizing(MonthFixedData[0].MonthFixedTitleName));
            }

            if (MonthFixedData != null)
            {
                for (int i = 0; i < MonthFixedData.Count; i++)
                {
                    // The two Pos checks are separate ifs. If several entries share a Pos, the
                    // last one in the list fills the slot.
                    if (MonthFixedData[i].Pos == 101)
                    {
                        NormalResData = MonthFixedData[i];

                        ChangedTextureImage(Item_Image_Normal, TextureType.Shop, IContents.CashShopImageLocalizing(MonthFixedData[i].SpriteName));

                        if (Localization.language == "kor" || Localization.language == "jpn")
                        {
                            // For kor and jpn the local price string is parsed to an int and
                            // passed through Numbering. Other languages show the raw string. Both
                            // get the local currency mark in front.
                            ChangedLabelText(Item_Label_Normal, IContents.MyCashShopInfo.ChekLocalCashMark() + Numbering(int.Parse(IContents.MyCashShopInfo.ChekLocalCash(MonthFixedData[i]))));
                        }
                        else
                        {
                            ChangedLabelText(Item_Label_Normal, IContents.MyCashShopInfo.ChekLocalCashMark() + IContents.MyCashShopInfo.ChekLocalCash(MonthFixedData[i])) ;
                        }
                    }
                    if (MonthFixedData[i].Pos == 102)
                    {
                        PremiumResData = MonthFixedData[i];

                        ChangedTextureImage(Item_Image_Premium, TextureType.Shop, IContents.CashShopImageLocalizing(MonthFixedData[i].SpriteName));

                        if (Localization.language == "kor" || Localization.language == "jpn")
                        {
                            ChangedLabelText(Item_Label_Premium, IContents.MyCashShopInfo.ChekLocalCashMark() + Numbering(int.Parse(IContents.MyCashShopInfo.ChekLocalCash(MonthFixedData[i]))));
                        }
                        else
                        {
                            ChangedLabelText(Item_Label_Premium, IContents.MyCashShopInfo.ChekLocalCashMark() + IContents.MyCashShopInfo.ChekLocalCash(MonthFixedData[i]));
                        }
                    }
                }
            }
        }


        /// <summary>
        /// 가격버튼 클릭시
        /// </summary>
        public void OnClickBuyBtn(GameObject btnObj)
        {
            csSoundMgr.instance.Play(SOUND_TYPE.UI_CLICK1);

            // While the server clock's ticks are below Month_end_tick, neither button starts a
            // purchase. The popup closes and the cash shop window loads instead.
            if (ServerTimeManager.Instance.Now.Ticks < IContents.MyCashShopInfo.Month_end_tick)
            {
                IronLayer.DeleteLayer(this);
                AssetLoader.ByInstance.AddUI(PATH.SUBLOADER, "Shop/SubLoaderIronCashShopWindow", IronEvent.SHOW_CASHSHOP_WINDOW_FROM_MONTHFIXED);
            }
            else
            {
                // The buttons are told apart by GameObject name; any other name does nothing.
                if (btnObj.name == "Btn_Buy_Normal")
                {
                    // Price and pay index are written to the shared MyCashShopInfo before the buy
                    // popup is requested.
                    IContents.MyCashShopInfo.TargetPrice = IContents.MyCashShopInfo.ChekLocalCash(NormalResData);
                    IContents.MyCashShopInfo.TargetPayIndex = NormalResData.Index;

                    ToolSingleton<IContents>.ByInstance.CallUI_Common("Shop/Popup_Buy_CashShop", IronEvent.SHOW_POPUP_LINK_MONTHFIXED_NORMAL, false);
                }
                else if (btnObj.name == "Btn_Buy_Premium")
                {
                    IContents.MyCashShopInfo.TargetPrice = IContents.MyCashShopInfo.ChekLocalCash(PremiumResData);
                    IContents.MyCashShopInfo.TargetPayIndex = PremiumResData.Index;

                    ToolSingleton<IContents>.ByInstance.CallUI_Common("Shop/Popup_Buy_CashShop", IronEvent.SHOW_POPUP_LINK_MONTHFIXED_PREMIUM, false);
                }
            }
        }


        /// <summary>
        /// 닫기 버튼 클릭
        /// </summary>
        public void OnCloseButtonClick()
        {
            IronLayer.DeleteLayer(this);
            IContents.CheckAttandanceByLogin();
            IContents.CheckTutorialLevel();
        }

        /// <summary>
        /// 이용약관 클릭
        /// </summary>
        public void OnClickTermsBtn()
        {
            csSoundMgr.instance.Play(SOUND_TYPE.UI_CLICK1);

            ToolSingleton<IContents>.ByInstance.CallUI_Common("Shop/SubLoaderCashShopTerms", IronEvent.SHOW_CASHSHOP_TERMS, false);
        }


        public override void OnRemoveLayer()
        {
            this.Hide();
        }

        public override void EscapeKeyDown()
        {
            IronLayer.DeleteLayer(this);
        }

        /// <summary>
        /// 콜백
        /// </summary>
        public override void OnEventProcess(IronUIEvent p_objEvent)
        {
            // The hide event takes the same path as a checked toggle: it saves the date, closes
            // the popup and runs the follow-up checks.
            switch (p_objEvent.Type)
            {
                case IronEvent.SHOW_CASHSHOP_MONTHFIXED_POPUP:  // 월정액 팝업
                    InitWindow();
                    break;
                case IronEvent.HIDE_CASHSHOP_MONTHFIXED_POPUP:  // 월정액 팝업 하루 보지 않기 체크
                    LocalSave();
                    break;
            }
        }

    }
}
