/*
 * Fills one cell of the attendance calendar from the daily-bonus row for a given month and day. It
 * picks which check markers, VIP line, item icon and background color to show.
 * Setting_AttendanceDay runs once per instance and compares the cell's day with the check count to
 * treat the reward as past, today or future. For today it either plays a short reveal coroutine,
 * when the attendance info is flagged new, or restores the stored reward state.
 * SetDayStatus_BackgroundColor turns Day or Weekend into its collected variant and paints the
 * background, and SettingExtraBonus redraws only the item part for a separately supplied row.
 */
using UnityEngine;
using System.Collections;

namespace IronInterface
{
    public class IronAttendanceDay : IronInterpreter
    {
        /// <summary>
        /// The non-negative values follow the order of statusColor, so (int)stat selects the color;
        /// Day and Weekend become DayGet and WeekendGet once the reward is collected.
        /// </summary>
        public enum Status { None = -1, Day, DayGet, Weekend, WeekendGet };
        public GameObject Background;
        public GameObject DayNumber;
        public GameObject HalfValue;
        public GameObject CheckValue;

        public GameObject RankFrame;

        public GameObject ItemImage;
        public GameObject ItemCount;

        public GameObject ToDayValue;

        public GameObject VIPLine;
        public GameObject VIPRewardText;
        public GameObject VIPLevelText;

        /// <summary>
        /// Indexed by Status in the order Day, DayGet, Weekend, WeekendGet; each channel is a 0–255
        /// value divided by 255 to give Unity's 0–1 range.
        /// </summary>
        private Color[] statusColor =
            {
                new Color(176/255.0f, 164/255.0f, 130/255.0f),
                new Color(249/255.0f, 239/255.0f, 211/255.0f),
                new Color(126/255.0f, 94/255.0f, 54/255.0f),
                new Color(86/255.0f, 71/255.0f, 51/255.0f)
            };

        public string Item_Name { get; set; }
        public string Item_Desc { get; set; }

        public Status stat = Status.None;

        public int myDay { get; set; }
        public int certainDay { get; set; }
        /// <summary>
        /// Set only when the bonus row requires a VIP level above zero; otherwise both keep their
        /// default of 0.
        /// </summary>
        public byte myNeedVIPLevel { get; set; }
        public byte myVIPMultiReward { get; set; }

        /// <summary>
        /// Makes Setting_AttendanceDay run once, so a repeated call cannot redraw the cell or start
        /// the reveal sequence again.
        /// </summary>
        private bool OnlyFirst = true;
        void Awake()
        {
        }

        /// <summary>
        /// Advances the tutorial only when it is at the attendance-check start step, then removes
        /// the topmost layer.
        /// </summary>
        public void CloseButtonClick()
        {
            if (IContents.TutorialStep.Equals(eTutorialStep.AtendenceCheck_1_Start))
                IContents.NextTutorialStep();

            IronLayer.DeleteTopLayer();
        }

        /// <summary>
        /// day is compared with checkCount: earlier days count as collected, the equal day is
        /// today, and later days show only the item. For example, checkCount 5 marks days 1–4 as
        /// checked and handles day 5 as today.
        /// </summary>
        public void Setting_AttendanceDay(int month, int day, int checkCount)
        {
            if (!OnlyFirst)
                return;

            OnlyFirst = false;

            ResDailyBonus data = ResourceManager.instance.GetResDailyBonusOneDay(month, day);

            // With no bonus row for this date, the top layer is removed and the date is logged
            // instead of drawing the cell.
            if (data == null)
            {
                IronLayer.DeleteTopLayer();
                Debug.LogError(string.Format("Error Setting_AttendanceDay : {0}, {1}", month, day));
                return;
            }
            
            myDay = day;
            certainDay = checkCount;

            //MaskObjects
            Hide(HalfValue);
            Hide(CheckValue);
            Hide(ToDayValue);
            Hide(VIPLine);

            //ItemName & ItemDesc
            int idx = data.ItemIdx;
            Item_Name = Localization.Get(idx.ToString());
            Item_Desc = Localization.Get(data.ItemIdx + "_D1");

            //NumberText Draw
            if (day % 7 == 0)
            {
                stat = Status.Weekend;
                ChangedLabelText(DayNumber, "[ff5555]" + day.ToString() + "[-]");
            }
            else
            {
                stat = Status.Day;
                ChangedLabelText(DayNumber, day.ToString());
            }

            //VIP Reward Information
            if (0 < data.VIPLevelIdx)
            {
                Show(VIPLine);
                myNeedVIPLevel = data.VIPLevelIdx;
                ChangedLabelText(VIPLevelText, "V" + data.VIPLevelIdx);
                myVIPMultiReward = data.VIPRewardIdx;
                ChangedLocalizationLabel(VIPRewardText, data.VIPRewardIdx);
            }
            

            //CloudObjects
            bool beenReward = false;
            //체크일 지난것
            if (day < checkCount)
            {
                Show(CheckValue);
                Hide(ItemCount);
                beenReward = true;
            }
            //체크일 && 그날 체크 무
            else if (day == checkCount)
            {
                Show(ToDayValue);

                //대기화면에서 열려옴 - 드로잉 진행
                if (IContents.MyAttendanceInfor.isNew)
                {
                    bool process = (data.VIPLevelIdx <= IContents.Account.VipLevel) ? true : false;

                    // Stopping by name first leaves only one running copy of the sequence.
                    StopCoroutine("AttendanceCheckSequence");
                    StartCoroutine("AttendanceCheckSequence",process);

                    IContents.MyAttendanceInfor.isNew = false;
                }
                //이미 체크된 상태로 열려옴
                else if (!IContents.MyAttendanceInfor.isNew)
                {
                    byte state = IContents.MyAttendanceInfor.state;

                    //보상 완료 & 2배 완료
                    //  ||  2배 대상x - 보상 완료
                    if (2<=state)
                    {
                        Show(CheckValue);
                        Hide(ItemCount);
                        beenReward = true;
                    }
                    else if(data.VIPRewardIdx == 0)
                    {
                        Show(CheckValue);
                        Hide(ItemCount);
                    }
                    //보상 미완료 - 반만 체크된 상태로
                    else
                    {
                        Show(HalfValue);
                        Hide(ItemCount);
                    }
                }
                
            }

            //아이템 이미지, 이름, 갯수 드로우
            ChangedLabelText(ItemCount, "x" + data.ItemValue);
            ChangedSpriteImage(RankFrame, GetRankFrameName_FromIPID(data.ItemIdx));
            ResItem dataItem = ResourceManager.instance.GetResItem(data.ItemIdx);
            if (dataItem != null)
            {
                string imagePath = string.Format("{0}/{1}", dataItem.IconPath, dataItem.IconName);
                ChangedTextureImage(ItemImage, TextureType.Item, imagePath);
                // Gold and cash icons keep their texture size through TextureImageSnap; all other
                // icons are forced to 80 by 80.
                if (dataItem.IconName.Equals("gold_icon") || dataItem.IconName.Equals("cash_icon"))
                    TextureImageSnap(ItemImage);
                else
                    ChangedTextureImageSize(ItemImage, 80, 80);
            }


            //최종 배경화면색
            SetDayStatus_BackgroundColor(beenReward);
                
        }
        /// <summary>
        /// Hides the count and waits half a second. It then shows the full check with the collected
        /// color when process is true, or the half marker otherwise, and finally asks IContents to
        /// show the attendance-day popup.
        /// </summary>
        private IEnumerator AttendanceCheckSequence(bool process)
        {
            Hide(ItemCount);
            yield return new WaitForSeconds(0.5f);
            if (process)
            {
                Show(CheckValue);
                SetDayStatus_BackgroundColor(true);
            }
            else
            {
                Show(HalfValue);
            }

            ToolSingleton<IContents>.ByInstance.CallUI_Common("Attend/SubLoaderAttendanceDay", IronEvent.SHOW_POPUP_ATTENDANCE_DAY, false, false);
        }

        /// <summary>
        /// Only Day and Weekend move to their collected variants, so repeated calls keep the same
        /// status; with isGet false the status is left as is and just repainted.
        /// </summary>
        public void SetDayStatus_BackgroundColor(bool isGet = false)
        {
            if (isGet)
            {
                if (stat == Status.Day)
                    stat = Status.DayGet;
                else if (stat == Status.Weekend)
                    stat = Status.WeekendGet;
            }

            ChangedSpriteColor(Background, statusColor[(int)stat]);
        }

        /// <summary>
        /// Marks the cell as collected regardless of the day comparison made during setup.
        /// </summary>
        public void AttendanceFullCheck()
        {
            SetDayStatus_BackgroundColor(true);
            Show(CheckValue);
        }

        /// <summary>
        /// Repeats the item drawing of Setting_AttendanceDay for the given row without touching the
        /// day number, markers or background.
        /// </summary>
        public void SettingExtraBonus(ResDailyBonus data)
        {
            //ItemName & ItemDesc
            int idx = data.ItemIdx;
            Item_Name = Localization.Get(idx.ToString());
            Item_Desc = Localization.Get(data.ItemIdx + "_D1");

            //아이템 이미지, 이름, 갯수 드로우
            ChangedLabelText(ItemCount, "x" + data.ItemValue);
            ChangedSpriteImage(RankFrame, GetRankFrameName_FromIPID(data.ItemIdx));
            ResItem dataItem = ResourceManager.instance.GetResItem(data.ItemIdx);
            if (dataItem != null)
            {
                string imagePath = string.Format("{0}/{1}", dataItem.IconPath, dataItem.IconName);
                ChangedTextureImage(ItemImage, TextureType.Item, imagePath);
                TextureImageSnap(ItemImage);
                
                if (dataItem.IconName.Equals("gold_icon") || dataItem.IconName.Equals("cash_icon"))
                    TextureImageSnap(ItemImage);
                else
                    ChangedTextureImageSize(ItemImage, 80, 80);
            }
        }
        
    }
    
}
