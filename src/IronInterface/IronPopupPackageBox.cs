/*
 * Cell for one package in the cash shop. SetData registers the child names, takes a ResCashStore
 * entry and shows its image, localized price, title and remaining-purchase count. The remaining
 * count is the entry's ItemCount minus the matching BuyCount in CashBuyCountList, and it is cached
 * in BuyableCnt. The buy button uses that cache to refuse sold-out packages. Otherwise it writes
 * this package's price, index, title and popup image into the shared MyCashShopInfo and opens the
 * package detail popup.
 */
using System;
using UnityEngine;

namespace IronInterface
{
    public class IronPopupPackageBox : IronInterpreter
    {
        private const string BoxItem_Image = "BoxItem_Image";
        private const string TitleLabel = "TitleLabel";
        private const string Money_Label = "Money_Label";
        private const string BuyCountLabel = "BuyCountLabel";

        private ResCashStore PackageBoxdData;

        /// <summary>
        /// Sentinel -99 means no purchase limit (ItemCount of 0 or less), and it is also the value
        /// before any data is set. Any other value is the number of purchases left.
        /// </summary>
        private int BuyableCnt = -99;

        public IronPopupPackageBox()
        {

        }

        void Awake()
        {

        }

        /// <summary>
        /// 초기화
        /// </summary>
        public void Init()
        {

        }

        /// <summary>
        /// 데이터 셋팅
        /// </summary>
        public void SetData(object data)
        {
            // Names are registered here instead of in Awake, so they are added on every SetData
            // call.
            AddName(BoxItem_Image);
            AddName(TitleLabel);
            AddName(Money_Label);
            AddName(BuyCountLabel);

            BuildName();

            PackageBoxdData = data as ResCashStore;

            if (PackageBoxdData != null)
            {
                // Each cell overwrites this shared price when its data is set, which is why the
                // buy click sets it again for its own package.
                IContents.MyCashShopInfo.TargetPrice = IContents.MyCashShopInfo.ChekLocalCash(PackageBoxdData);

                ChangedTextureImage(BoxItem_Image, TextureType.Shop, IContents.CashShopImageLocalizing(PackageBoxdData.SpriteName));

                // For kor and jpn the price string is parsed to an int and passed through
                // Numbering; other languages show the raw string.
                if (Localization.language == "kor" || Localization.language == "jpn")
                {
                    ChangedLabelText(Money_Label, Numbering(int.Parse(IContents.MyCashShopInfo.ChekLocalCash(PackageBoxdData))));
                }
                else
                {
                    ChangedLabelText(Money_Label, IContents.MyCashShopInfo.ChekLocalCash(PackageBoxdData));
                }

                if(IContents.MyCashShopInfo.CashBuyCountList != null)
                {
                    if (IContents.MyCashShopInfo.CashBuyCountList.Count <= 0)
                    {
                        SetBuyCountLabel(PackageBoxdData.ItemCount);
                    }
                    else
                    {
                        // Every non-matching entry sets the full count, and a matching entry
                        // overrides it and stops the loop. Example: ItemCount 3 and list [index 5
                        // bought 1, index 7 bought 2] for package 7: the first pass sets 3, the
                        // second sets 1 and breaks.
                        for (int i = 0; i < IContents.MyCashShopInfo.CashBuyCountList.Count; i++)
                        {
                            if (PackageBoxdData.Index == IContents.MyCashShopInfo.CashBuyCountList[i].CashIndex)
                            {
                                Debug.Log("IContents.MyCashShopInfo.CashBuyCountList[i].CashIndex " + IContents.MyCashShopInfo.CashBuyCountList[i].CashIndex, GameLogType.CashShop);
                                Debug.Log("IContents.MyCashShopInfo.CashBuyCountList[i].BuyCount " + IContents.MyCashShopInfo.CashBuyCountList[i].BuyCount, GameLogType.CashShop);
                                
                                SetBuyCountLabel(PackageBoxdData.ItemCount - IContents.MyCashShopInfo.CashBuyCountList[i].BuyCount);
                                break;
                            }
                            else
                            {
                                SetBuyCountLabel(PackageBoxdData.ItemCount);
                            }
                        }
                    }
                }
                else
                {
                    SetBuyCountLabel(PackageBoxdData.ItemCount);
                }

                ChangedLabelText(TitleLabel, Localization.Get(PackageBoxdData.TitleName.ToString()));

            }
        }

        private void SetBuyCountLabel(int buyAbleConunt)
        {
            // A label and count are used only when ItemCount is above 0. Otherwise the label is
            // hidden and the -99 sentinel marks the package as unlimited.
            if (PackageBoxdData.ItemCount > 0)
            {
                Show(BuyCountLabel);

                BuyableCnt = buyAbleConunt;
                ChangedLabelText(BuyCountLabel, string.Format(Localization.Get("6331"), BuyableCnt.ToString()));
            }
            else if (PackageBoxdData.ItemCount <= 0)
            {
                Hide(BuyCountLabel);
                BuyableCnt = -99;
            }
        }

        /// <summary>
        ///  패키지박스 안에 있는 정보를 구매하는버튼
        /// </summary>
        public void OnClickPackageBuyBtn()
        {
            // Purchases are blocked only for a real limit that is used up. ItemCount 3 with 3
            // bought gives 0 and shows message 6322, while -99 passes.
            if (BuyableCnt <= 0 && BuyableCnt != -99)
            {
                IronUI.MessageBox.ShowSystemMessage(Localization.Get("6322"), false);
                return;
            }

            IContents.MyCashShopInfo.TargetPrice = IContents.MyCashShopInfo.ChekLocalCash(PackageBoxdData);
            IContents.MyCashShopInfo.TargetPayIndex = PackageBoxdData.Index;
            // Title and popup image name are stored alongside price and index for the detail popup
            // requested next.
            IContents.MyCashShopInfo.PopupBuyTitleStringIdx = PackageBoxdData.TitleName;
            IContents.MyCashShopInfo.PopupDetailPackageTextureName = PackageBoxdData.PopupName;

            ToolSingleton<IContents>.ByInstance.CallUI_Common("Shop/Popup_PackageDetail", IronEvent.SHOW_CASHSHOP_PACKAGEDETATIL_POPUP, false);
        }
    }
}
