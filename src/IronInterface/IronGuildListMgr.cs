/*
 * Chooses the data source for one guild scroll list and tells its IronGuildScrollMgr how many rows
 * to build. BuildData reads the count of the list that matches GuildListKindof and passes it to
 * SetMaxLine when it is above 0. It then always calls BuildClientData, which asks the scroll
 * manager for each row. The mercenary list also rebuilds on SYSTEM_SET_MERCENARY_LIST, but only
 * while shown and set to the mercenary kind.
 */
using UnityEngine;
using System.Collections.Generic;

namespace IronInterface
{
    public class IronGuildListMgr : IronObject
    {
        /// <summary>
        /// Must name the same kind as BarController's own GuildListKindof, because this field picks
        /// the count and the controller's field picks the item for each row.
        /// </summary>
        public GuildListBarKindof GuildListKindof;
        /// <summary>
        /// Assigned in the inspector; every branch below calls it.
        /// </summary>
        public IronGuildScrollMgr BarController;

        public IronGuildListMgr() : 
            base(HandlerType.LobbyScene_Guild_List_Mgr)
        {
            SetAutoIndexing();
        }

        public override void OnEventProcess(IronUIEvent p_objEvent)
        {
            IronEvent a_kind = p_objEvent.Type;
            switch (a_kind)
            {
                case IronEvent.SYSTEM_SET_MERCENARY_LIST:
                    {
                        if (IsShow() == true && GuildListKindof == GuildListBarKindof.Window_Mercenary_List)
                        {
                            List<QuaroRo.Heroine> a_list = IContents.MyMercenary.MercenaryList;
                            if(a_list.Count > 0)
                            {
                                BarController.SetMaxLine(a_list.Count);
                            }
                            BarController.BuildClientData();
                        }
                    }
                    break;
            }
        } 

        public void BuildData()
        {
            switch(GuildListKindof)
            {
                // 동맹 가입 신청 리스트 
                case GuildListBarKindof.Window_Request_List:
                    {
                        List<QuaroRo.Guild> a_list = IContents.GuildInfor.RequestGuildList;
                        // With an empty list SetMaxLine is skipped, so the controller keeps its
                        // previous line count while still rebuilding.
                        if(a_list.Count > 0)
                        {
                            BarController.SetMaxLine(a_list.Count);
                        }
                        BarController.BuildClientData();
                    }
                    break;

                // 친구 용병 리스트 
                case GuildListBarKindof.Window_Mercenary_List:
                    {
                        List<QuaroRo.Heroine> a_list = IContents.MyMercenary.MercenaryList;
                        if(a_list.Count > 0)
                        {
                            BarController.SetMaxLine(a_list.Count);
                        }
                        BarController.BuildClientData();
                    }
                    break;

                // 길드 마스터 - 승인 대기
                case GuildListBarKindof.Window_Master_Left:
                    {
                        // Reads MyGuildInfor, so both master-side kinds require the player to have
                        // a guild.
                        List<QuaroRo.GuildMember> list = IContents.GuildInfor.MyGuildInfor.RequestList;
                        if(list.Count > 0)
                        {
                            BarController.SetMaxLine(list.Count);
                        }
                        BarController.BuildClientData();
                    }
                    break;

                // 길드 마스터 - 길드원 
                case GuildListBarKindof.Window_Master_Right:
                    {
                        // Uses the visual member count, which pairs with the FindVisualMember
                        // lookup the scroll manager uses for this kind.
                        int a_count = IContents.GuildInfor.MyGuildInfor.GetVisualGuildMemberCount();
                        if(a_count > 0)
                        {
                            BarController.SetMaxLine(a_count);
                        }
                        BarController.BuildClientData();
                    }
                    break;

                // 추천 동맹 리스트 
                case GuildListBarKindof.Window_Recommand_List:
                    {
                        List<QuaroRo.Guild> a_list = IContents.GuildInfor.RecommandGuildList;
                        if(a_list.Count > 0)
                        {
                            BarController.SetMaxLine(a_list.Count);
                        }
                        BarController.BuildClientData();
                    }
                    break;

                // 길드 정보 리스트 
                case GuildListBarKindof.Window_Information_List:
                    {
                        // Uses the selected guild, which may differ from the player's own.
                        List<QuaroRo.GuildMember> list = IContents.GuildInfor.SelectedGuildInfor.MemberList;
                        if(list.Count > 0)
                        {
                            BarController.SetMaxLine(list.Count);
                        }
                        BarController.BuildClientData();
                    }
                    break;
            }
        }
    }
}
