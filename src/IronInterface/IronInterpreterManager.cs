/*
 * Defines handler identities and three callback contracts. HandlerType gives each handler a number
 * counted up from Default_Type = 0, and INVALID = -1 stands apart from that count. Layer
 * implementers report their HandlerType through GetHandlerCode and take calls for a new layer
 * number, for removal and for EscapeKeyDown. IronHandler implementers receive IronUIEvent objects,
 * and IronInterpreterHeader implementers receive UIData.
 */
using UnityEngine;

namespace IronInterface
{
    /// <summary>
    /// Only Default_Type and INVALID have explicit values; every other member is one more than the
    /// member before it, so the blank lines between groups add no gaps: System_Message is 6 and
    /// Common_MessageBox is 8.
    /// </summary>
    public enum HandlerType
    {
        /// <summary>
        /// Adding a member anywhere before the end renumbers every implicit member after it, so any
        /// HandlerType kept elsewhere as an int would then name a different handler;
        /// default(HandlerType) is Default_Type, not INVALID.
        /// </summary>
        Default_Type = 0,

        System_Wait_Mark,
        System_Data_Bundle_Infor,
        System_Fps_View,
        System_Super_Command,
        System_Super_Command_List_Mgr,

        System_Message,
        LobbyScene_Fadeout_Message,

        /// <summary>
        /// The Common_ message box members run from 8 to 14.
        /// </summary>
        Common_MessageBox,
        Common_GoldType_MessageBox,
        Common_Refresh_Resource_Shop_MessageBox,
        Common_Buy_Shop_Item_MessageBox,
        Common_Receive_Item_MessageBox,
        Common_ChannelType_MessageBox,
        Common_Guild_Mercenary_Heroine_MsgBox,

        /// <summary>
        /// LoginScene_Account_Box is 15, one past Common_Guild_Mercenary_Heroine_MsgBox.
        /// </summary>
        LoginScene_Account_Box,
        LoginScene_Starting_ChampionList,
        LoginScene_PatchStateBar,
        LoginScene_SelectLogin,
        LoginScene_WarnigGuest,
        LobbyScene_Base_Corver,
        LobbyScene_Heroine_Window,
        LobbyScene_Heroine_Infor,
        LobbyScene_MyLobby,
        LobbyScene_MyLobby_Top,
        LobbyScene_Inventory,
        LobbyScene_LargeHeroine_Infor,
        LobbyScene_LargeInventory,

        LobbyScene_HeroineGrade_Tab,
        LobbyScene_HeroineSkill_Tab,
        LobbyScene_HeroineEquipment_Tab,
        LobbyScene_InventoryEquipment_Tab,
        LobbyScene_Summon_Window,

        LobbyScene_WorldMap,
        LobbyScene_MapLine,
        LobbyScene_PieceGroup_Window,
        LobbyScene_Dungeon_Page,

        LobbyScene_Drag_Image,
        LobbyScene_Skill_Infor,
        LobbyScene_Skill_Selector,

        LobbyScene_Heroine_Viewer,
        LobbyScene_Feedback_Heroine_Upgrade,
        LobbyScene_Assemble_ToolTip,
        LobbyScene_Heroine_Upgrade_Viewer,

        LobbyScene_Skill_List_Mgr,
        LobbyScene_Location_List_Mgr,
        LobbyScene_Chatting_Window,
        LobbyScene_Chatting_List_Mgr,
        LobbyScene_Inven_ToolTip,
        LobbyScene_Equip_ToolTip,
        LobbyScene_Version_Infor,
        LobbyScene_Option_Window,
        LobbyScene_Item_Assemble_Result,
        LobbyScene_Represent_Infor,
        LobbyScene_Review,

        /// <summary>
        /// The reinforce block starts at 55 and ends with LobbyScene_Evolution_Result_Window at 60.
        /// </summary>
        LobbyScene_Item_Reinforce_Window,
        LobbyScene_Reinforce_Inventory_Mgr,
        LobbyScene_Reinforce_Try_Window,
        LobbyScene_Reinforce_Result_Window,
        LobbyScene_Transendence_Result_Window,
        LobbyScene_Evolution_Result_Window,

        LobbyScene_Head_ID,
        LobbyScene_Lobby_Name,
        LobbyScene_Heroine_ToolTip,

        LobbyScene_Daily_Dungeon_Window,
        LobbyScene_Daily_Grade_Window,
        LobbyScene_Next_DailyDungeon_Window,

        LobbyScene_Pvp_Window,
        LobbyScene_Battle_Summary_Window,
        LobbyScene_Battle_Summary_ListMgr,
        LobbyScene_Clear_Result_Window,
        LobbyScene_Ranking_Viewer,
        LobbyScene_Ranking_List_Mgr,
        LobbyScene_Reward_List_Mgr,

        LobbyScene_Post_List_Mgr,
        LobbyScene_Post_Window,
        LobbyScene_Shop_Window,
        LobbyScene_Gacha_Window,
        LobbyScene_User_Info_Window,
        LobbyScene_Cash_Box_List_Mgr,
        LobbyScene_Gold_Box_List_Mgr,

        LobbyScene_Speech_Balloon_Mgr,
        LobbyScene_Chatting_Visible_Line,
        LobbyScene_Chat_List_Mgr,

        LobbyScene_Item_Tool_Tip,
        LobbyScene_ItemUpgrade_ReinforceMode,
        LobbyScene_ItemUpgrade_Transcendence,
        LobbyScene_ItemUpgrade_Evolution,
        LobbyScene_ItemUpgrade_BaseInfor,
        LobbyScene_Item_Tool_Tip_Detail,

        LobbyScene_Heroine_Infor_ToolTip,
        LobbyScene_Rune_Inventory,
        LobbyScene_Rune_Inventory_ListMgr,

        LobbyScene_Clearing_Window,
        LobbyScene_Number_Pad,
        LobbyScene_Tower_Dungeon,
        LobbyScene_Tower_Ranking_Window,

        LobbyScene_Mercenary_List_Window,
        LobbyScene_Mercenary_List_Mgr,

        LobbyScene_Forge_Window,
        LobbyScene_Forge_Status_Window,
        LobbyScene_Forge_List_Window,
        LobbyScene_Forge_Team_Manager,
        LobbyScene_Forge_Result_Window,
        LobbyScene_PlunderWindow,

        LobbyScene_ResourceShop_Window,
        LobbyScene_CashShopWindow,
        LobbyScene_PopUpMonthFixed,
        LobbyScene_PopUpDetailPackage,
        LobbyScene_PopUpGrowthPackage,
        LobbyScene_CashShopTerms,

        LobbyScene_Sell_Inventory,
        LobbyScene_Sell_Inventory_ListMgr,

        LobbyScene_Quest_Step_Window,
        LobbyScene_Quest_Summary,
        LobbyScene_Quest_Compleate_Window,
        LobbyScene_Quest_Focus_Mark,
        LobbyScene_Quest_List_Window,
        LobbyScene_Quest_List_Mgr,

        LobbyScene_Guild_Recommand_Window,
        LobbyScene_Guild_Recommand_ListMgr,
        LobbyScene_Guild_Information_Window,
        LobbyScene_Guild_Member_ListMgr,
        LobbyScene_Guild_Create_Window,
        LobbyScene_Guild_Master_Window,
        LobbyScene_Guild_List_Mgr,
        LobbyScene_Guild_Mercenary_Window,
        LobbyScene_Guild_Information_Changed_Window,

        LobbyScene_Attendance_Window,
        LobbyScene_Drawing_Window,
        LobbyScene_Drawing_Result_Window,

        /// <summary>
        /// The buy windows take 131 to 145; InGame_Revive_Buy_Window is 138, because numbering
        /// follows position in the list, not the name prefix.
        /// </summary>
        LobbyScene_Money_Buy_Window,
        LobbyScene_Cash_Buy_Window,
        LobbyScene_Money_Buy_List_Mgr,
        LobbyScene_Crystal_Buy_Window,
        LobbyScene_Stamina_Buy_Window,
        LobbyScene_SkillPoint_Buy_Window,
        LobbyScene_EliteDungeon_Buy_Window,
        InGameScene_Revive_Buy_Window,
        LobbyScene_PlunderRefresh_Buy_Window,
        LobbyScene_PlunderTicket_Buy_Window,
        LobbyScene_PvPRefresh_Buy_Window,
        LobbyScene_PvPTicket_Buy_Window,
        LobbyScene_PvPOpponentRefresh_Buy_Window,
        Popup_BuyCountErrorWindow,
        Popup_BuyCashErrorWindow,

        /// <summary>
        /// Popup_Get_Card, Popup_Get_Item1 and Popup_Get_Item10 are 146, 147 and 148; the digits in
        /// the names are not their values.
        /// </summary>
        Popup_Get_Card,
        Popup_Get_Item1,
        Popup_Get_Item10,

        LobbyScene_GetItem,
        Popup_Coupon,
        Popup_Change_Nickname,
        Popup_Change_Introduce,
        LobbyScene_Google_Link,
        Popup_Heroine_Reinforce,
        Popup_Skill_Reinforce,
        Popup_Heroine_Stat_Detail,
        LobbyScene_BuyCounter,
        LobbyScene_Gold_Shortages,

        Popup_Buy_RandomBox,
        Popup_Item_Get_Effect,
        Popup_Attendance_Perfect,
        Popup_Attendance_Day,
        Popup_Shop_Reset,
        Popup_Shop_BuyItem,

        LobbyScene_Expand_Inventory,
        Popup_Sell_Item,
        Popup_Sell_ItemCount,
        Popup_Sell_ItemSelect,
        Popup_Sell_ItemAll,

        Popup_Forge_Result,
        Popup_Forge_Instant_Complete,
        LobbyScene_Game_Exit,

        Popup_Account_Levelup,
        Popup_Heroine_Levelup,
        Popup_Heroine_StarGradeup,
        Popup_Summon_Hero_Confirm,
        Popup_Heroine_Obtain_place,
        Popup_Invede_Record,
        Popup_Select_Seven_Karma,
        Popup_Rune_Equip,
        Popup_Rune_Release,
        Popup_Rune_Remove,
        Popup_Rune_Slot_Open,
        Popup_Link,
        Popup_BuyCashShop,
        Popup_Skill_info,
        Popup_EULA,
        Popup_NotEnoughDiskSpace,

        Popup_CheckingNoti,
        Popup_DownloadNoti,
        Popup_ErrorDownload,
        Popup_ErrorNetwork,
        Popup_FirstCrystalNoti,


        /// <summary>
        /// The doubled blank line above adds no gap: InGame_My_Infor is 194, one past
        /// Popup_FirstCrystalNoti at 193.
        /// </summary>
        InGame_My_Infor,
        InGame_Reward_Status,
        InGame_Boss_Infor,
        InGame_JoyStick,
        InGame_Action_Button,
        InGame_Team_List,
        InGame_Game_Menu_Button,
        InGame_Object_Hp_Infor,
        InGame_Fly_NumberMgr,
        InGame_Main_Menu_Window,
        InGame_StoryBoardWindow,
        InGame_Result,
        InGame_Boss_Appearance_Effect,
        InGame_Go_Mark,
        InGame_Auto_Button,
        InGame_Summon_Controller,
        InGame_Dungeon_Fail,

        InGame_My_Item_List,
        InGame_Production_Supporter,
        InGame_Hell_Dungeon_Feedback,
        InGame_Combo,

        InGame_Pvp_Hp_Infor,
        InGame_Pvp_Enemy_HpList,
        InGame_Pvp_Enemy_Hp_Infor,
        InGame_Pvp_Timer,
        InGame_Pve_Timer,
        InGame_Berserker_Panel,
        InGame_BerserkButton,

        /// <summary>
        /// Members 222 to 225 mix InGame_ and LobbyScene_ prefixes; only their position sets the
        /// values.
        /// </summary>
        InGame_Tower_Result,
        InGame_Plunder_Forge_Result,
        LobbyScene_Pvp_Result_Victory,
        LobbyScene_Pvp_Result_Fail,

        InGame_Battle_Message,
        InGame_Pvp_Screen_Message,
        InGame_Buff_ToolTip,
        InGame_Other_Mark,
        InGame_Minimap_Infor,

        LobbyScene_DetailMap,
        LobbyScene_AnnihilatedPopBG,

        InGame_PauseMenuWindow,
        InGame_GiveupWindow,
        InGame_ContentsPauseMenuWindow,
        InGame_ContentsPauseMenuPopup,
        InGame_DungeonPauseMenuWindow,
        InGame_DungeonPauseMenuPopup,
        InGame_MyCharsHeadBar,

        WorldMap_UpdateChapterRewardList,
        LobbyScene_HelpCenter,
        LobbyScene_ChallengeContent,
        LobbyScene_ChangedLanguage,
        LobbyScene_ChapterEnterDirection,

        LobbyScene_PvPRanking,
        LobbyScene_PvPReward,
        LobbyScene_TowerRanking,
        LobbyScene_TowerReward,
        LobbyScene_PvPLeagueInforPage,
        LobbyScene_AutoEquipmentPage,
        LobbyScene_ItemAllSellWindow,
        LobbyScene_FriendWindow,
        LobbyScene_LoadingPage,
        InGame_MonsterNavigation,
        LobbyScene_PvPOtherUserInformation,
        LobbyScene_BuffReinforceWindow,
        Popup_SettlingTime,
        LobbyScene_SelectItem,
        LobbyScene_ReinforceStone_Shortages,
        /// <summary>
        /// This is the last counted member, at 260; INVALID after it is set to -1 and does not
        /// extend the count.
        /// </summary>
        LobbyScene_ReinforceStone_NoEntry,

        /// <summary>
        /// A handler that has not been given its type.
        /// </summary>
        INVALID = -1
    }


    /// <summary>
    /// Implementers identify themselves through GetHandlerCode, which returns one HandlerType
    /// member; the other three methods return nothing and only notify.
    /// </summary>
    public interface Layer
    {
        void OnChangedLayerNumber( int p_layerNumber );
        void OnRemoveLayer();
        void EscapeKeyDown();
        /// <summary>
        /// Lets a caller learn which HandlerType a layer stands for without knowing its concrete
        /// class.
        /// </summary>
        HandlerType GetHandlerCode();
    }

    /// <summary>
    /// A single-method contract: each call hands one IronUIEvent to the implementer and expects no
    /// result back.
    /// </summary>
    public interface IronHandler
    {
        void OnEventProcess( IronUIEvent p_event );
    }

    /// <summary>
    /// Shaped like IronHandler but carries UIData instead of an IronUIEvent; OnDataFlow returns
    /// nothing, so the caller gets no result back.
    /// </summary>
    public interface IronInterpreterHeader
    {
        void OnDataFlow( UIData p_data );
    }
}
