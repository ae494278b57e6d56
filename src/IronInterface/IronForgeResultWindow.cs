/*
 * Shows how a forge room finished for the current team slot: its rewards and, if others plundered
 * it, buttons for up to two plunder records. SHOW_FORGE_RESULT only inserts the window into the
 * layer stack. The content is rebuilt in OnChangedLayerNumber when the layer number becomes 0:
 * UpdateResultWindow resets to the narrow layout and hides the plunder detail. A plunder button
 * switches to the wide layout and fills the detail with that record's name, result mark, taken
 * items and two heroines. Removing the window tells the current room to close its completion
 * window.
 */
using UnityEngine;
using System.Collections.Generic;

namespace IronInterface
{
    public class IronForgeResultWindow : IronVisibleBase
    {
        /// <summary>
        /// Keys for child objects registered in Awake and looked up by string.
        /// </summary>
        const string PlunderInfor = "PlunderInfor";
        const string PlunderList = "PlunderList";
        const string RewardList = "RewardList";
        const string RewardGroup = "RewardGroup";
        const string BGImage = "BGImage";
        const string Plunder1 = "Plunder1";
        const string Plunder2 = "Plunder2";
        const string PlunderMember1 = "PlunderMember1";
        const string PlunderMember2 = "PlunderMember2";
        const string PlunderResultItem = "PlunderResultItem";
        const string AccountName = "AccountName";
        const string IsVictory = "IsVictory";
        const string FailMsg = "FailMsg";

        /// <summary>
        /// Sprite names for the result mark in the plunder detail.
        /// </summary>
        const string VictoryImage = "0612_list_bar_win_mark";
        const string FailImage = "0612_list_bar_lose_mark";

        public IronForgeResultWindow()
            :base(HandlerType.LobbyScene_Forge_Result_Window)
        {
        }
        protected override void Awake()
        {
            base.Awake();

            AddName(PlunderInfor);
            AddName(PlunderList);
            AddName(RewardList);
            AddName(RewardGroup);
            AddName(BGImage);
            AddName(Plunder1);
            AddName(Plunder2);
            AddName(PlunderMember1);
            AddName(PlunderMember2);
            AddName(PlunderResultItem);
            AddName(AccountName);
            AddName(IsVictory);
            AddName(FailMsg);
            BuildName();
        }

        public void CloseButtonClick()
        {
            IronLayer.DeleteTopLayer();
        }
        public override void EscapeKeyDown()
        {
            IronLayer.DeleteTopLayer();
        }

        /// <summary>
        /// Uses MyForge.CurrentRoom and skips the close call when there is none; the window hides
        /// either way.
        /// </summary>
        public override void OnRemoveLayer()
        {
            QuaroRo.IronForgeRoom CurrentRoom = IContents.MyForge.CurrentRoom;
            if (CurrentRoom != null)
            {
                CurrentRoom.CloseForgeCompleateWindow();
            }
            Hide();
        }

        /// <summary>
        /// Narrow layout: a 600-wide background and the reward group at the origin. Missing objects
        /// are skipped.
        /// </summary>
        void ResetWide()
        {
            UISprite BGImageSprite = this.GetObjectComponent<UISprite>(BGImage);
            if(BGImageSprite != null)
            {
                BGImageSprite.width = 600;
            }

            GameObject RewardObject = FindObject(RewardGroup);
            if(RewardObject != null)
            {
                RewardObject.transform.localPosition = Vector3.zero;
            }
        }

        /// <summary>
        /// Wide layout: an 800-wide background and the reward group shifted 200 left, which leaves
        /// space for the plunder detail.
        /// </summary>
        void WideSet()
        {
            UISprite BGImageSprite = this.GetObjectComponent<UISprite>(BGImage);
            if (BGImageSprite != null)
            {
                BGImageSprite.width = 800;
            }

            GameObject RewardObject = FindObject(RewardGroup);
            if (RewardObject != null)
            {
                RewardObject.transform.localPosition = new Vector3(-200, 0, 0);
            }

        }

        /// <summary>
        /// Shows plunder record 0. The room comes from MyForge.CurrentRoom, not the room
        /// UpdateResultWindow picked by slot type. With no room or no record, the layout widens but
        /// the detail keeps its old content.
        /// </summary>
        public void Plunder1Click()
        {
            WideSet();
            Show(PlunderList);

            QuaroRo.IronForgeRoom CurrentRoom = IContents.MyForge.CurrentRoom;

            if (CurrentRoom != null)
            {
                QuaroRo.IronForgePlunderUser TargetUser = CurrentRoom.GetPlunderInfor(0);
                if (TargetUser != null)
                {
                    ChangedLabelText(AccountName, TargetUser.AccountNickName );

                    // A record with IsVictory false shows FailMsg and hides the taken-item list; a
                    // true one hides FailMsg and fills the list from PlunderItemList.
                    if (TargetUser.IsVictory == false)
                    {
                        ChangedSpriteImage( IsVictory, VictoryImage);
                        Show(FailMsg);
                        Hide(PlunderResultItem);

                    }
                    else
                    {
                        ChangedSpriteImage( IsVictory, FailImage);
                        Hide(FailMsg);
                        Show(PlunderResultItem);

                        IronForgeRewardList RewardList = this.GetObjectComponent<IronForgeRewardList>(PlunderResultItem);
                        if(RewardList != null)
                        {
                            RewardList.SetItemList(TargetUser.PlunderItemList);
                        }
                    }

                    // Heroine entries 0 and 1 of the record go to the two member views.
                    UpdateUIData(PlunderMember1, TargetUser.GetHeroineInfor(0) );
                    UpdateUIData(PlunderMember2, TargetUser.GetHeroineInfor(1) );
                }
            }
        }

        /// <summary>
        /// Same steps as Plunder1Click, for plunder record 1.
        /// </summary>
        public void Plunder2Click()
        {
            WideSet();
            Show(PlunderList);

            QuaroRo.IronForgeRoom CurrentRoom = IContents.MyForge.CurrentRoom;

            if (CurrentRoom != null)
            {
                QuaroRo.IronForgePlunderUser TargetUser = CurrentRoom.GetPlunderInfor(1);

                if (TargetUser != null)
                {
                    ChangedLabelText(AccountName, TargetUser.AccountNickName);

                    if (TargetUser.IsVictory == false)
                    {
                        ChangedSpriteImage( IsVictory, VictoryImage);
                        Show(FailMsg);
                        Hide(PlunderResultItem);
                    }
                    else
                    {
                        ChangedSpriteImage(IsVictory, FailImage);
                        Hide(FailMsg);
                        Show(PlunderResultItem);

                        IronForgeRewardList RewardList = this.GetObjectComponent<IronForgeRewardList>(PlunderResultItem);
                        if (RewardList != null)
                        {
                            RewardList.SetItemList(TargetUser.PlunderItemList);
                        }
                    }

                    UpdateUIData(PlunderMember1, TargetUser.GetHeroineInfor(0));
                    UpdateUIData(PlunderMember2, TargetUser.GetHeroineInfor(1));
                }
            }
        }

        void UpdateResultWindow()
        {
            // Resetting first means a detail opened earlier does not stay visible when the window
            // is refreshed.
            ResetWide();
            Hide(PlunderList);

            QuaroRo.IronForgeRoom CurrentRoom = null;

            // Only doll and alchemy slots pick a room; any other slot leaves CurrentRoom null, so
            // nothing below is updated.
            switch (IContents.TeamSlotType)
            {
                case QuaroRo.TeamSlotKindof.Team_Forge_Doll:
                    {
                        CurrentRoom = IContents.MyForge.FindRoom(EForgeType.Doll);
                    }
                    break;
                case QuaroRo.TeamSlotKindof.Team_Forge_Alchemy:
                    {
                        CurrentRoom = IContents.MyForge.FindRoom(EForgeType.Alchemy);
                    }
                    break;
            }

            if (CurrentRoom != null)
            {
                List<QuaroRo.IronForgePlunderUser> PlunderInforList = CurrentRoom.PlunderInforList;
                // Passing the room makes the reward list show its real rewards (GetRewardItem)
                // rather than samples.
                UpdateUIData(RewardList, CurrentRoom);

                // 0 records hide the plunder section, 1 record shows only the first button, and 2
                // or more show both; only two buttons exist.
                if (PlunderInforList.Count == 0)
                {
                    Hide(PlunderInfor);
                }
                else
                {
                    Show(PlunderInfor);

                    if (PlunderInforList.Count == 1)
                    {
                        Show(Plunder1);
                        Hide(Plunder2);
                    }
                    else
                    {
                        Show(Plunder1);
                        Show(Plunder2);
                    }
                }
            }
        }

        public void AgreeButtonClick()
        {
            IronLayer.DeleteLayer(this);
        }
        /// <summary>
        /// The content is refreshed only when the reported layer number is 0.
        /// </summary>
        public override void OnChangedLayerNumber(int p_number)
        {
            if(p_number == 0)
            {
                Show();
                UpdateResultWindow();
            }
        }

        public override void OnEventProcess(IronUIEvent p_objEvent)
        {
            IronEvent EventType = p_objEvent.Type;

            switch (EventType)
            {
                case IronEvent.SHOW_FORGE_RESULT:
                    {
                        IronLayer.InsertLayer(this);
                    }
                    break;
            }
        }
    }
}
