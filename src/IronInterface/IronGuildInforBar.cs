/*
 * Renders one row of a guild scroll list and forwards that row's button clicks to
 * IContents.GuildInfor. The inspector field GuildListKindof picks which of six layouts OnDataFlow
 * fills and which data type it casts p_data to. OnDataFlow also stores the row's guild order or
 * member account key, and the click handlers later send that stored value, so a click acts on
 * whatever was last bound to this bar. Awake registers every child name the other methods pass to
 * ChangedLabelText, ChangedSpriteImage, Show and Hide, and then calls BuildName.
 */
using UnityEngine;
using IronUI;


namespace IronInterface
{
    public class IronGuildInforBar : IronInterpreter
    {
        /// <summary>
        /// Must match the kind set on the IronGuildScrollMgr that feeds this bar. That manager
        /// picks the data object by its own kind and this bar casts it by this one, so a mismatch
        /// in data type makes the cast null and leaves the row unfilled.
        /// </summary>
        public GuildListBarKindof GuildListKindof;

        private const string AccountName = "AccountName";
        private const string HeroineIcon = "HeroineIcon";
        private const string Mark1 = "Mark1";
        private const string Mark2 = "Mark2";
        private const string Mark3 = "Mark3";

        private const string GuildMasteNotice = "GuildMasteNotice";
        private const string GuildName = "GuildName";
        private const string GuildMasterName = "GuildMasterName";
        private const string GuildMemberCount = "GuildMemberCount";
        private const string GuildAccessRule = "GuildAccessRule";

        private const string ActionButton = "ActionButton";
        private const string ActionMandate = "ActionMandate";
        private const string TimerView = "TimerView";

        private const string GuildMasterMark = "GuildMasterMark";

        private const string Apoint = "Apoint";

        /// <summary>
        /// Holds the guild order from the last Request or Recommand row bound, and
        /// OnActionCommandButtonClick sends it. It stays 0 until such a row is bound.
        /// </summary>
        private int m_iOrderNumber = 0;
        /// <summary>
        /// Holds the account key of the last member row bound (Master_Left, Master_Right or
        /// Information_List). The kick, mandate, accept and reject handlers send it, and both
        /// Master cases compare it with the player's own UID.
        /// </summary>
        private long m_iUniqueNumber = 0;

        public IronGuildInforBar() : 
            base()
        { }
        
        void Awake()
        {
			AddName(AccountName);
            AddName(HeroineIcon);
            AddName(Mark1);
            AddName(Mark2);
            AddName(Mark3);

            AddName(Apoint);

            AddName(GuildMasteNotice);
            AddName(GuildName);
            AddName(GuildMasterName);
            AddName(GuildMemberCount);
            AddName(GuildAccessRule);
            AddName(ActionButton);
            AddName(ActionMandate);
            
            AddName(GuildMasterMark);

            AddName(TimerView);
            BuildName();
        }        
       
        public void OnActionCommandButtonClick()
        {
            // Sends the stored guild order, not a row index, so this row must have been bound as a
            // Request or Recommand kind first.
            IContents.GuildInfor.ShowGuildInfor(m_iOrderNumber);
        }

        public void OnCancelGuildRequest()
        {
            // No stored value is sent, so which request is cancelled is left to GuildInfor.
            IContents.GuildInfor.CancelGuildRequest();
        }
        
        public void OnKickButtonClick()
        {            
            // Like the three handlers after it, this sends m_iUniqueNumber, the account key stored
            // by the last member-kind OnDataFlow.
            IContents.GuildInfor.OnKickMember(m_iUniqueNumber);            
        }

        public void OnMandateButtonClick()
        {
            IContents.GuildInfor.OnDelegationGuildMaster(m_iUniqueNumber);
        }
        
        public void OnAcceptGuildButtonClick()
        {
            IContents.GuildInfor.OnAcceptGuildMember(m_iUniqueNumber);
        }
        
        public void OnRejectGuildButtonClick()
        {
            IContents.GuildInfor.OnRejectGuildMember(m_iUniqueNumber);
        }

        /// <summary>
        /// Picks one of three outputs from the TimeSpan components. For 1h45m the first branch gets
        /// Hours 1 and Minutes 45, for 0h55m the second branch gets 55, and under one minute the
        /// label is cleared.
        /// </summary>
        private void UpdateTimeView(System.TimeSpan p_timer)
        {
            if(p_timer.Hours > 0)
            {
                // 방금 전. 1시간 45분
                ChangedLabelText(TimerView, 368, p_timer.Hours, p_timer.Minutes);
            }
            else if (p_timer.Minutes > 0 )
            {
                // 가입된지 55분
                ChangedLabelText(TimerView, 371, p_timer.Minutes);
            }
            else
            {
                ChangedLabelText(TimerView, string.Empty);
            }
        }
        
        /// <summary>
        /// Each case casts p_data to the type its kind expects and does nothing when the cast
        /// yields null, so a mismatched or null payload leaves the row showing its previous
        /// content.
        /// </summary>
        public override void OnDataFlow(UIData p_data)
        {
            switch(GuildListKindof)
            {
                case GuildListBarKindof.Window_Mercenary_List:
                    {
                        QuaroRo.Heroine a_heroine = p_data as QuaroRo.Heroine;
                        if(a_heroine != null)
                        {
                            ChangedLabelText(AccountName, a_heroine.AccountName);
                            ChangedLabelText(Apoint, Numbering(a_heroine.Ability.Apoint));

                            // 영웅의 정보를 바인딩한다.
                            UpdateUIData(HeroineIcon, a_heroine);
                        }                        
                    }
                    break;

                // Request rows fill only the marks, name and member count; the notice, master and
                // access-rule labels are left untouched.
                case GuildListBarKindof.Window_Request_List:
                    {
                        QuaroRo.Guild a_guild = p_data as QuaroRo.Guild;
                        if(a_guild != null)
                        {
                            // This is the value OnActionCommandButtonClick later passes to
                            // ShowGuildInfor.
                            m_iOrderNumber = a_guild.Order;

                            // Each of the three mark layers is resolved separately: the guild's
                            // symbol for that position goes through ResourceManager to get the
                            // sprite name for the matching Mark child.
                            string a_front = ResourceManager.instance.GetMarkImage(GuildMarkPosition.Front, a_guild.GetSymbol(GuildMarkPosition.Front));
                            ChangedSpriteImage(Mark1, a_front);

                            string a_center = ResourceManager.instance.GetMarkImage(GuildMarkPosition.Center, a_guild.GetSymbol(GuildMarkPosition.Center));
                            ChangedSpriteImage(Mark2, a_center);

                            string a_back = ResourceManager.instance.GetMarkImage(GuildMarkPosition.Back, a_guild.GetSymbol(GuildMarkPosition.Back));
                            ChangedSpriteImage(Mark3, a_back);

                            ChangedLabelText(GuildName, a_guild.DBInfor.Name);

                            // {0}/50
                            string a_count = Localization.Get("526");
                            ChangedLabelText(GuildMemberCount, string.Format(a_count, a_guild.DBInfor.MemberCnt));
                        }
                    }
                    break;

                // Recommand rows fill the same marks, name and count as Request rows, plus the
                // notice, the master name and the join rule.
                case GuildListBarKindof.Window_Recommand_List:
                    {
                        QuaroRo.Guild a_guild = p_data as QuaroRo.Guild;
                        if(a_guild != null)
                        {
                            m_iOrderNumber = a_guild.Order;
                         
                            string a_front = ResourceManager.instance.GetMarkImage(GuildMarkPosition.Front, a_guild.GetSymbol(GuildMarkPosition.Front));
                            ChangedSpriteImage(Mark1, a_front);

                            string a_center = ResourceManager.instance.GetMarkImage(GuildMarkPosition.Center, a_guild.GetSymbol(GuildMarkPosition.Center));
                            ChangedSpriteImage(Mark2, a_center);

                            string a_back = ResourceManager.instance.GetMarkImage(GuildMarkPosition.Back, a_guild.GetSymbol(GuildMarkPosition.Back));
                            ChangedSpriteImage(Mark3, a_back);

                            ChangedLabelText(GuildMasteNotice, a_guild.DBInfor.Notice);
                            ChangedLabelText(GuildName, a_guild.DBInfor.Name);

                            string a_master = Localization.Get("525");
                            // The master ID is inserted at {0} of the localized format string.
                            ChangedLabelText(GuildMasterName, string.Format(a_master, a_guild.DBInfor.MasterID));

                            // {0}/50
                            string a_count = Localization.Get("526");
                            ChangedLabelText(GuildMemberCount, string.Format(a_count, a_guild.DBInfor.MemberCnt));
                          
                            // Any AutoJoin above 0 takes the first rule text; only 0 takes the
                            // second.
                            if(a_guild.DBInfor.AutoJoin > 0)
                            {
                                // 가입 조건 : 가입 신청서 
                                ChangedLabelText(GuildAccessRule, Localization.Get("527"));
                            }
                            else
                            {
                                // 가입 조건 : 가입 승인 우선 
                                ChangedLabelText(GuildAccessRule, Localization.Get("528"));
                            }
                        }
                    }
                    break;

                // Pending-request rows hide both action buttons on the player's own row and show
                // them on every other row. Both branches set visibility explicitly, so a rebound
                // bar never keeps the previous member's state.
                case GuildListBarKindof.Window_Master_Left:
                    {
                        QuaroRo.GuildMember a_member = p_data as QuaroRo.GuildMember;
                        if(a_member != null)
                        {
                            m_iUniqueNumber = a_member.AccountMasterKey;
                            UpdateTimeView(a_member.JoinTime);

                            if(m_iUniqueNumber == IContents.Account.UID)
                            {
                                Hide(ActionButton);
                                Hide(ActionMandate);
                            }
                            else
                            {
                                Show(ActionButton);
                                Show(ActionMandate);
                            }                            
                            ChangedLabelText(AccountName, a_member.AccountName);
                            // The whole member object is bound to the icon, not just a field of
                            // it.
                            UpdateUIData(HeroineIcon, p_data);
                        }
                    }
                    break;

                // Member rows behave like Master_Left, and in addition the GuildMasterMark is
                // shown only on the player's own row.
                case GuildListBarKindof.Window_Master_Right:
                    {
                        QuaroRo.GuildMember a_member = p_data as QuaroRo.GuildMember;
                        if(a_member != null)
                        {
                            m_iUniqueNumber = a_member.AccountMasterKey;
                            UpdateTimeView(a_member.JoinTime);
                                                        
                            if (m_iUniqueNumber == IContents.Account.UID)
                            {
                                Hide(ActionButton);
                                Hide(ActionMandate);

                                Show(GuildMasterMark);
                            }
                            else
                            {
                                Show(ActionButton);
                                Show(ActionMandate);

                                Hide(GuildMasterMark);
                            }                            

                            ChangedLabelText(AccountName, a_member.AccountName);
                            UpdateUIData(HeroineIcon, p_data);
                        }
                    }
                    break;

                // Member rows for the selected guild leave the action buttons untouched. The
                // master mark goes to whichever member's key equals the selected guild's
                // MasterUID.
                case GuildListBarKindof.Window_Information_List:
                    {
                        QuaroRo.GuildMember a_member = p_data as QuaroRo.GuildMember;
                        if(a_member != null)
                        {
                            m_iUniqueNumber = a_member.AccountMasterKey;
                            UpdateTimeView(a_member.JoinTime);

                            ChangedLabelText(AccountName, a_member.AccountName);
                            UpdateUIData(HeroineIcon, p_data);

                            // 길드 마스터 및 멤버 여부 확인
                            long a_guidMaster = IContents.GuildInfor.SelectedGuildInfor.DBInfor.MasterUID;
                            if (a_guidMaster == m_iUniqueNumber)
                            {
                                Show(GuildMasterMark);
                            }
                            else
                            {
                                Hide(GuildMasterMark);
                            }
                        }
                    }
                    break;
            }
        }
    }
}
