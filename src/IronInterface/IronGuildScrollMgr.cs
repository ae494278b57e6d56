/*
 * Reusable scroll list of IronGuildInforBar rows. BuildClientData sets the row height, rebuilds
 * through the base class and moves the drag panel back to its starting offset. UpdateChangedData,
 * an override of the base class, looks up the item for a row number by GuildListKindof and either
 * binds it to that row's bar or deactivates the row. UpdateSpriteBackground sizes the background
 * sprite to the row count.
 */
using UnityEngine;


namespace IronInterface
{
    public class IronGuildScrollMgr : IronScrollReuse<IronGuildInforBar>
    {
        public GuildListBarKindof GuildListKindof;
        /// <summary>
        /// Row height passed to SetHSize and multiplied by the row count for the background height.
        /// </summary>
        public int HSize = 100;

        public IronGuildScrollMgr():
            base(100)
        { }

        public void BuildClientData()
        {
            SetHSize(HSize);
            InitBuildData();

            // The panel is placed at y = -1, and its clip offset takes the negated y, so x = 0
            // gives a clip offset of (0, 1).
            Vector3 a_position = m_pDragPanel.transform.localPosition;
            m_pDragPanel.transform.localPosition = new Vector3(a_position.x, -1.0f, a_position.z);
            m_pDragPanel.GetComponent<UIPanel>().clipOffset = new Vector2(m_pDragPanel.transform.localPosition.x, m_pDragPanel.transform.localPosition.y * -1);            
        }

        public override void UpdateSpriteBackground(int p_count)
        {
            UISprite m_pBG = GetComponent<UISprite>();
            if (m_pBG != null)
            {
                // For example, 7 rows with HSize 100 give a background height of 700.
                m_pBG.height = p_count * HSize;
            }
        }

        public override void UpdateChangedData(int p_number, GameObject p_obj)
        {
            // A null object is skipped with no change to any row.
            if (p_obj == null)
            {
                return;
            }
          
            IronGuildInforBar a_cmp = p_obj.GetComponent<IronGuildInforBar>();
            switch(GuildListKindof)
            {
                // 동맹 가입 신청 리스트 
                case GuildListBarKindof.Window_Request_List:
                    {
                        if(a_cmp != null)
                        {
                            // p_number goes straight to the lookup, and a null result deactivates
                            // the row instead of leaving earlier data visible.
                            QuaroRo.Guild a_guild = IContents.GuildInfor.FindRequestGuildInfor(p_number);
                            if(a_guild != null)
                            {
                                p_obj.gameObject.SetActive(true);
                                a_cmp.OnDataFlow(a_guild);
                            }
                            else
                            {
                                p_obj.gameObject.SetActive(false);
                            }
                        }
                    }
                    break;

                // 친구 용병 리스트 
                case GuildListBarKindof.Window_Mercenary_List:
                    {
                        // Looked up from MyMercenary rather than GuildInfor, matching the
                        // MercenaryList count IronGuildListMgr uses.
                        QuaroRo.Heroine a_heroine = IContents.MyMercenary.FindMercenaryHeroine(p_number);
                        if(a_heroine != null)
                        {
                            p_obj.gameObject.SetActive(true);
                            a_cmp.OnDataFlow(a_heroine);
                        }
                        else
                        {
                            p_obj.gameObject.SetActive(false);
                        }
                    }
                    break;

                // 승인 대기
                case GuildListBarKindof.Window_Master_Left:
                    {
                        // Both master kinds read MyGuildInfor. Master_Right uses the visual member
                        // lookup that pairs with GetVisualGuildMemberCount in IronGuildListMgr.
                        QuaroRo.GuildMember a_member = IContents.GuildInfor.MyGuildInfor.FindRequestMember(p_number);
                        if(a_member != null)
                        {
                            p_obj.gameObject.SetActive(true);
                            a_cmp.OnDataFlow(a_member);
                        }
                        else
                        {
                            p_obj.gameObject.SetActive(false);
                        }
                    }
                    break;

                // 길드원
                case GuildListBarKindof.Window_Master_Right:
                    {
                        QuaroRo.GuildMember a_member = IContents.GuildInfor.MyGuildInfor.FindVisualMember(p_number);
                        if(a_member != null)
                        {
                            p_obj.gameObject.SetActive(true);
                            a_cmp.OnDataFlow(a_member);
                        }
                        else
                        {
                            p_obj.gameObject.SetActive(false);
                        }
                    }
                    break;

                // 추천 동맹 리스트 
                case GuildListBarKindof.Window_Recommand_List:
                   {
                        if(a_cmp != null)
                        {
                            QuaroRo.Guild a_guild = IContents.GuildInfor.FindRecommandGuildInfor(p_number);
                            if(a_guild != null)
                            {
                                p_obj.gameObject.SetActive(true);
                                a_cmp.OnDataFlow(a_guild);
                            }
                            else
                            {
                                p_obj.gameObject.SetActive(false);
                            }
                        }
                    }
                    break;

                // 길드 길드 정보 박스 리스트 
                case GuildListBarKindof.Window_Information_List:
                    {
                        // Members come from the selected guild, matching the MemberList count used
                        // by IronGuildListMgr for this kind.
                        QuaroRo.GuildMember a_member = IContents.GuildInfor.SelectedGuildInfor.FindMember(p_number);
                        if(a_member != null)
                        {
                            p_obj.gameObject.SetActive(true); 
                            a_cmp.OnDataFlow(a_member);

                            QuaroRo.Heroine a_heroine = a_member;
                            if(a_heroine != null)
                            {
                                Debug.Log("heroine != null");
                            }
                        }
                        else
                        {
                            p_obj.gameObject.SetActive(false);
                        }
                    }
                    break;
            }
        } 
    }         
}
