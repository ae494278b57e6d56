/*
 * Window that shows IContents.GuildInfor.SelectedGuildInfor: its marks, name, notice, join rule,
 * member count and member list, plus button groups chosen by the player's relation to that guild.
 * Leave and join clicks open a two-button message box whose callback sends the Guild_Leave or
 * Guild_Join network call. The window enters the layer stack on SUCCESS_GUILD_CREATE or
 * SHOW_GUILD_INFORMATION_WINDOW and leaves it on GUILD_LEAVE_EVENT or GUILD_JOIN_EVENT. Whenever
 * its layer number becomes 0 it rebuilds everything from the selected guild. The control button
 * reaches IronGuildInformationChangedWindow through an event rather than a direct call.
 */
using UnityEngine;
using IronUI;
using Net;

namespace IronInterface
{
    public class IronGuildInformationWindow : IronVisibleBase
    {
        /// <summary>
        /// The IronGuildListMgr on this child fills the member list at the end of
        /// UpdateGuildMemberList.
        /// </summary>
        private const string ListMgr = "ListMgr";

         // 길드 공지
        private const string NoticeContents = "NoticeContents";

        // 길드 명
        private const string GuildName = "GuildName";
        private const string GuildAcceptRule = "GuildAcceptRule";

        // 길드 문장
        private const string GuildMark1 = "GuildMark1";
        private const string GuildMark2 = "GuildMark2";
        private const string GuildMark3 = "GuildMark3";

        // 길드원 (0명)
        private const string GuildMemberTitle = "GuildMemberTitle";

        // 내 길드 일 때, 버튼
        private const string MyGuildButtonGroup = "MyGuildButtonGroup";

        // 남의 길드 일 때, 버튼
        private const string OtherGuildButtonGroup = "OtherGuildButtonGroup";

        // 길드 마스터 일 때, 버튼
        private const string GuildMasterButtonGroup = "GuildMasterButtonGroup";

        // 길드원 목록
        private const string GuildMemberList = "GuildMemberList";

        // 길드 상점
        private const string GuildShopButton = "GuildShopButton";

        // 길드 배틀
        private const string GuildBattleButton = "GuildBattleButton";
        
        public IronGuildInformationWindow():
            base(HandlerType.LobbyScene_Guild_Information_Window)
        { }

        protected override void Awake()
        {
            base.Awake();

			AddName(ListMgr);
            AddName(NoticeContents);
            AddName(GuildName);
            AddName(GuildAcceptRule);
            AddName(GuildMark1);
            AddName(GuildMark2);
            AddName(GuildMark3);
            AddName(GuildMemberTitle);
            AddName(MyGuildButtonGroup);
            AddName(OtherGuildButtonGroup);
            AddName(GuildMasterButtonGroup);
            AddName(GuildMemberList);
            AddName(GuildShopButton);
            AddName(GuildBattleButton);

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
        /// Nothing happens if no guild is selected or the text for "533" is empty. Otherwise the
        /// guild name goes into {0} of that text.
        /// </summary>
        public void OnLeaveGuildButtonClick()
        {
            QuaroRo.Guild a_guild = IContents.GuildInfor.SelectedGuildInfor;
            if(a_guild != null)
            {
                string a_content = Localization.Get("533");
                if (string.IsNullOrEmpty(a_content) == false)
                {
                    IronUI.MessageBox.Show(string.Format(a_content, a_guild.DBInfor.Name),
                                           IronUI.MessageBox.BtnType.Type_2Btn,
                                           OnLeaveUserFeedback);
                }
            }
        }

        // 고용 용병 목록
        public void OnMercenaryButtonClick()
        {
            IContents.GuildInfor.OnOpenMercenaryWindow();
        }

        // 준비 중 
        public void NotReady()
        {
            IronUI.MessageBox.Show(4010, IronUI.MessageBox.BtnType.Type_1Btn);
        }

        /// <summary>
        /// Only a true result sends the leave request. The selected guild is read again here rather
        /// than captured when the box opened.
        /// </summary>
        private void OnLeaveUserFeedback(bool p_isobj)
        {
            if(p_isobj == true)
            {
                QuaroRo.Guild a_guild = IContents.GuildInfor.SelectedGuildInfor;
                if(a_guild != null)
                {
                    ToolSingleton<CNetManager>.ByInstance.NetFunction.Guild_Leave();
                }
            }
        }

        private void OnAcceptUserFeedback(bool p_isobj)
        {
            if (p_isobj == true)
            {
                QuaroRo.Guild a_guild = IContents.GuildInfor.SelectedGuildInfor;
                if (a_guild != null)
                {
                    // Joins by the selected guild's GUID, cast to short.
                    CNetManager.Instance.NetFunction.Guild_Join((short)a_guild.DBInfor.GUID);
                }
            }
        }

        /// <summary>
        /// A pending entry in RequestGuildList blocks joining. The message names only the first
        /// entry, and the method returns before any confirm box opens.
        /// </summary>
        public void OnAcceptGuildButtonClick()
        {
            // 보류중이면 무조건 취소 먼저
            if(IContents.GuildInfor.RequestGuildList.Count > 0)
            {
                QuaroRo.Guild a_guild = IContents.GuildInfor.RequestGuildList[0];
                if(a_guild != null)
                {
                    string a_content = Localization.Get("541");
                    IronUI.MessageBox.Show(string.Format(a_content, a_guild.DBInfor.Name));
                    return;
                }
            }
            
            QuaroRo.Guild a_info = IContents.GuildInfor.SelectedGuildInfor;
            if(a_info != null)
            {
                // Both branches open the same confirm box with OnAcceptUserFeedback. Only the text
                // differs: "530" when AutoJoin is above 0 and "540" otherwise, and an empty text
                // opens nothing.
                if (a_info.DBInfor.AutoJoin > 0)
                {
                    string a_content = Localization.Get("530");
                    if (string.IsNullOrEmpty(a_content) == false)
                    {
                        IronUI.MessageBox.Show(string.Format(a_content, a_info.DBInfor.Name),
                                                IronUI.MessageBox.BtnType.Type_2Btn,
                                                OnAcceptUserFeedback);
                    }
                }
                else
                {
                    string a_content = Localization.Get("540");
                    if (string.IsNullOrEmpty(a_content) == false)
                    {

                        IronUI.MessageBox.Show(string.Format(a_content, a_info.DBInfor.Name),
                                                IronUI.MessageBox.BtnType.Type_2Btn,
                                                OnAcceptUserFeedback);
                    }
                }
            }
        }

        public void OnGuildControlButtonClick()
        {
			// Sends the show event to the change window's handler type, and that window inserts
			// itself into the layer stack when it receives it.
			Collector.Current.OnEventFlow(HandlerType.LobbyScene_Guild_Information_Changed_Window, 0, new IronUIEvent(IronEvent.SHOW_GUILD_INFOR_CHANGED_WINDOW));
        }

        public override void OnChangedLayerNumber(int p_number)
        {
            if(p_number == 0)
            {
                // Show is skipped when the window is already visible, but the data refresh below
                // runs every time layer number 0 is reached.
                if(!IsShow())
                {
                    Show();
                }     
                
                UpdateGuildMemberList();
            }
        }

        /// <summary>
        /// Returns early when no guild is selected, leaving every label as it was.
        /// </summary>
        private void UpdateGuildMemberList()
        {
            QuaroRo.Guild a_guild = IContents.GuildInfor.SelectedGuildInfor;
            if(a_guild == null)
            {
                return;
            }

            string a_mark = ResourceManager.instance.GetMarkImage(GuildMarkPosition.Front, a_guild.GetSymbol(GuildMarkPosition.Front));
            ChangedSpriteImage(GuildMark1, a_mark);

            string a_mark1 = ResourceManager.instance.GetMarkImage(GuildMarkPosition.Center, a_guild.GetSymbol(GuildMarkPosition.Center));
            ChangedSpriteImage(GuildMark2, a_mark1);

            string a_mark2 = ResourceManager.instance.GetMarkImage(GuildMarkPosition.Back, a_guild.GetSymbol(GuildMarkPosition.Back));
            ChangedSpriteImage(GuildMark3, a_mark2);

            ChangedLabelText(GuildName, a_guild.DBInfor.Name);
            ChangedLabelText(NoticeContents, a_guild.DBInfor.Notice);
            
            // 길드는 (11명 / 50명))
            string a_title = Localization.Get("529");
            // The count comes from the loaded MemberList, not from DBInfor.MemberCnt as in the
            // list bars.
            ChangedLabelText(GuildMemberTitle, string.Format(a_title, a_guild.MemberList.Count));
          
            if(a_guild.DBInfor.AutoJoin > 0)
            {
                // 가입 조건 : 가입 신청서 
                ChangedLabelText(GuildAcceptRule, Localization.Get("527"));
            }
            else
            {
                // 가입 조건 : 가입 승인 우선 
                ChangedLabelText(GuildAcceptRule, Localization.Get("528"));
            }

            // 창시자 이면 길드 창시자 버튼그룹 보이기
            if(IContents.GuildInfor.MyGuildInfor == null)
            {
                Show(OtherGuildButtonGroup);
                Hide(MyGuildButtonGroup);
                Hide(GuildMasterButtonGroup);

                Hide(GuildShopButton);
                Hide(GuildBattleButton);
            }
            else 
            {
                if(IContents.GuildInfor.MyGuildInfor == a_guild)
                {
                    if(IContents.GuildInfor.IsGuildMaster)
                    {
                        Hide(OtherGuildButtonGroup);
                        Hide(MyGuildButtonGroup);
                        Show(GuildMasterButtonGroup);
                    }
                    else
                    {
                        Hide(OtherGuildButtonGroup);
                        Show(MyGuildButtonGroup);
                        Hide(GuildMasterButtonGroup);
                    }

                    Show(GuildShopButton);
                    Show(GuildBattleButton);
                }
                else
                {
                    Show(OtherGuildButtonGroup);
                    Hide(MyGuildButtonGroup);
                    Hide(GuildMasterButtonGroup);

                    Hide(GuildShopButton);
                    Hide(GuildBattleButton);
                }                
            }

            // The scroll position is reset before the list is rebuilt, so the new rows start from
            // the scroll view's reset position.
            UIScrollView a_scroll = GetObjectComponent<UIScrollView>(GuildMemberList);
            if (a_scroll != null)
            {
                a_scroll.ResetPosition();
            } 

            IronGuildListMgr a_mgr = GetObjectComponent<IronGuildListMgr>(ListMgr);
            if(a_mgr != null)
            {
                a_mgr.BuildData();
            }            
        }

        public override void OnRemoveLayer()
        {
            Hide();
        }

        public override void OnEventProcess(IronUIEvent p_objEvent)
        {
            IronEvent a_kind = p_objEvent.Type;
            switch(a_kind)
            {
                // Leaving or joining closes this window.
                case IronEvent.GUILD_LEAVE_EVENT:
                case IronEvent.GUILD_JOIN_EVENT:
                    {
                        IronLayer.DeleteLayer(this);                        
                    }
                    break;

                case IronEvent.SUCCESS_GUILD_CREATE:
                case IronEvent.SHOW_GUILD_INFORMATION_WINDOW:
                    {
                        IronLayer.InsertLayer(this);                        
                    }
                    break;
            }
        }
    }
}
