/*
 * Runs the world map popup, which switches between a top-level world view and a chapter detail
 * view, tracks the dungeon grade (general, elite, party) and hands the chosen dungeon to the
 * dungeon page. Awake registers the child objects, subscribes to UI events and records the
 * original panel depths; OnEventProcess then drives the views. A grade change runs from
 * OnChangedDungeonGrade through UpdateGradeButton into UpdateDetailmap, which reloads
 * m_WorldMapTool and sets the arrows and panel depths. The current chapter and grade are read from
 * IContents.MyDungeonInfor. The selected dungeon is kept in m_iSelectedDungeonName.
 */
using UnityEngine;
using System.Collections.Generic;

namespace IronInterface
{
    public class IronWorldMap : IronMainPopupHeader
    {
        /// <summary>
        /// Names of child objects; each one is registered in Awake and later passed to Show, Hide,
        /// FindObject and the label helpers.
        /// </summary>
        private const string Map01 = "Map01";
        private const string World = "World";
        private const string DungeonInforBox = "DungeonInforBox";
        private const string DungeonGradeGroup = "DungeonGradeGroup";
        private const string TopMap = "TopMap";
        private const string DetailMap = "DetailMap";
        private const string MapName = "MapName";
        private const string LocalName_Font = "LocalName_Font";
        private const string GeneralBtn = "GeneralBtn";
        private const string GeneralLabel = "GeneralLabel";
        private const string FX_Choice_DungeonGeneralGrade = "FX_Choice_DungeonGeneralGrade";
        private const string EliteBtn = "EliteBtn";
        private const string EliteLabel = "EliteLabel";
        private const string FX_Choice_DungeonEliteGrade = "FX_Choice_DungeonEliteGrade";
        private const string PartyBtn = "PartyBtn";
        private const string TownObject = "TownObject";
        private const string OutLineAngle = "OutLineAngle";
        private const string ButtonGroup = "ButtonGroup";
        private const string Btn_Hero = "Btn_Hero";
        private const string Btn_Smithy = "Btn_Smithy";
        private const string Btn_Shop = "Btn_Shop";
        private const string RightArrow = "RightArrow";
        private const string LeftArrow = "LeftArrow";
        private const string ArrowButtonGroup = "ArrowButtonGroup";
        private const string TGroup = "TGroup";
        private const string WorldMap_Btn = "WorldMap_Btn";

        private const string Title_WorldMap = "Title_WorldMap";
        private const string Title_Chapter = "Title_Chapter";
        private const string MissionRewards_Box = "MissionRewards_Box";
        private const string WorldMap_HeroineNewMark = "WorldMap_HeroineNewMark";
        private const string WorldMap_SmithNewMark = "WorldMap_SmithNewMark";
        private const string WorldMap_ShopNewMark = "WorldMap_ShopNewMark";
        private const string ChapterRewardPopup = "ChapterRewardPopup";

        /// <summary>
        /// Set only when the SHOW_WORLD_MAP_TOP event is handled and cleared in OnRemoveLayer;
        /// OnClickCloseButton uses it to choose between returning to the detail view and closing
        /// the popup.
        /// </summary>
        private bool m_bShowTopWorldMap = false;
        /// <summary>
        /// Map number of the dungeon that OnReadyBtnClick will open; -1 means nothing is selected
        /// and makes OnReadyBtnClick do nothing.
        /// </summary>
        public int m_iSelectedDungeonName = -1;
        public int m_iSelectedChpater = -1;
        /// <summary>
        /// Maps a town code to the quest codes checked by UpdateWorldMapQUest and
        /// OnClickQuestCompleateButton; a town with no entry skips both.
        /// </summary>
        private Dictionary<int, List<int>> m_pQuestNumber = new Dictionary<int, List<int>>();

        public WorldMapTool m_WorldMapTool;

        /// <summary>
        /// Seeds town 1 with quest 50001, the only entry the quest lookups can find unless more are
        /// added here.
        /// </summary>
        public IronWorldMap()
            : base(IronInterface.HandlerType.LobbyScene_WorldMap)
        {
            List<int> templist = new List<int>();
            templist.Add(50001);
            m_pQuestNumber.Add(1, templist);
        }

        /// <summary>
        /// Clears the dungeon info's IsInserting flag each time the component is enabled.
        /// </summary>
        public void OnEnable()
        {
            IContents.MyDungeonInfor.IsInserting = false;
        }

        /// <summary>
        /// Registration order matters: every AddName/AddGroupName call must come before BuildName,
        /// and the depth lookups at the end need the names already built.
        /// </summary>
        protected override void Awake()
        {
            base.Awake();

            AddName(World);

            AddName(DungeonInforBox);
            AddName(DungeonGradeGroup);
            AddName(TopMap);
            AddName(DetailMap);
            AddName(MapName);
            AddName(Map01);
            AddName(GeneralBtn);
            AddName(GeneralLabel);
            AddName(FX_Choice_DungeonGeneralGrade);
            AddName(EliteBtn);
            AddName(EliteLabel);
            AddName(FX_Choice_DungeonEliteGrade);
            AddName(PartyBtn);
            AddName(OutLineAngle);
            AddName(WorldMap_Btn);
            AddName(ButtonGroup);
            AddName(Btn_Hero);
            AddName(Btn_Smithy);
            AddName(Btn_Shop);
            AddName(LocalName_Font);
            AddGroupName(TownObject);
            AddName(RightArrow);
            AddName(LeftArrow);

            AddName(Title_WorldMap);
            AddName(Title_Chapter);
            AddName(MissionRewards_Box);
            AddName(WorldMap_HeroineNewMark);
            AddName(WorldMap_SmithNewMark);
            AddName(WorldMap_ShopNewMark);
            AddName(ChapterRewardPopup);
            AddName(ArrowButtonGroup);
            AddName(TGroup);

            BuildName();

            // Subscribes only to these eight events; OnEventProcess also has cases for other
            // events.
            foreach (IronEvent caught in new IronEvent[] { IronEvent.SHOW_DETAIL_MAP, IronEvent.SHOW_WORLD_MAP, IronEvent.SHOW_WORLD_MAP_TOP, IronEvent.CHANGED_DUNGEON_TYPE,
                IronEvent.UPDATE_WORLDMAP_SEQUENCE01, IronEvent.UPDATE_HEROINENEWMARK, IronEvent.UPDATE_REINFORCENEWMARK, IronEvent.UPDATE_SHOPNEWMARK })
                Collector.Current.AddCatchEvent(caught, this);

            // Sets the content buttons before the first display, so locked buttons start hidden.
            CheckAccountLevel();

            // Saves the designer depths so UpdateDetailmap can restore them after raising the
            // panels for a chapter that is not open yet.
            OriArrowButtoGroupDepth = FindObject(ArrowButtonGroup).GetComponent<UIPanel>().depth;
            OriTGroupDepth = FindObject(TGroup).GetComponent<UIPanel>().depth;
            OriWorldMapButtonDepth = FindObject(WorldMap_Btn).GetComponent<UIPanel>().depth;
        }

        protected override void Start()
        {
            LoadDetailmap_StagePosition();
        }

        /// <summary>
        /// Hides the shop, smithy and elite buttons, then shows each one whose unlock level is at
        /// or below the account level. For example, an unlock level of 5 with an account level of 5
        /// shows the button. The elite button is also shown during the StoryElite_1_Start tutorial
        /// step, whatever the level.
        /// </summary>
        public void CheckAccountLevel()
        {
            Hide(Btn_Shop);
            Hide(Btn_Smithy);
            Hide(EliteBtn);

            if (ResourceManager.instance.GetOpenContent(ACCOUNT_LEVEL_OPEN.STORE) <= IContents.Account.AccountLevel)
            {
                Show(Btn_Shop);
            }

            if (ResourceManager.instance.GetOpenContent(ACCOUNT_LEVEL_OPEN.SMITHY) <= IContents.Account.AccountLevel)
            {
                Show(Btn_Smithy);
            }
            if (ResourceManager.instance.GetOpenContent(ACCOUNT_LEVEL_OPEN.ELITEDUNGEON) <= IContents.Account.AccountLevel)
            {
                Show(EliteBtn);
            }
            if (IContents.TutorialStep.Equals(eTutorialStep.StoryElite_1_Start))
            {
                Show(EliteBtn);
            }
        }

        /// <summary>
        /// Changes the depth only when the object has a UIPanel; other objects are left as they
        /// are.
        /// </summary>
        private void SetPanelDepth(GameObject obj, int depth)
        {
            UIPanel panel = obj.GetComponent<UIPanel>();
            if (panel != null)
            {
                obj.GetComponent<UIPanel>().depth = depth;
            }
        }
        /// <summary>
        /// Resets the top-view flag and the selected dungeon state of MyDungeonInfor before hiding,
        /// so the next opening starts from the detail defaults.
        /// </summary>
        public override void OnRemoveLayer()
        {
            m_bShowTopWorldMap = false;
            IContents.MyDungeonInfor.GetInitSelectedDungeon();

            Hide();
        }
        /// <summary>
        /// With the chapter reward popup open, the first Escape closes only that popup, and a
        /// second press removes the top layer.
        /// </summary>
        public override void EscapeKeyDown()
        {
            if (IsShow(ChapterRewardPopup))
            {
                Hide(ChapterRewardPopup);
                return;
            }
            IronLayer.DeleteTopLayer();
        }

        private int OriArrowButtoGroupDepth;
        private int OriTGroupDepth;
        private int OriWorldMapButtonDepth;
        /// <summary>
        /// Panels are raised to one above this depth, 39, so the arrows, T group and world map
        /// button stay above the dark layer while the chapter is locked.
        /// </summary>
        private const int BlackPanelDepth = 38;

        /// <summary>
        /// Reads the chapter and type from the IronDetailMap under DetailMap before the switch
        /// changes CurrentType, so the comparison afterwards sees the old detail map type against
        /// the new grade.
        /// </summary>
        public void OnChangedDungeonGrade(GameObject p_obj)
        {
            if (p_obj == null)
                return;

            IronDetailMap tooldetailmap = FindObject(DetailMap).GetComponentInChildren<IronDetailMap>();

            int nChapterID = tooldetailmap.ChapterID;
            DUNGEON_TYPE chapterType = tooldetailmap.ChapterType;

            switch (p_obj.name)
            {
                case GeneralBtn:
                    {
                        if (IContents.MyDungeonInfor.CurrentType != DUNGEON_TYPE.WORLD_DUNGEON)
                        {
                            IContents.MyDungeonInfor.CurrentType = DUNGEON_TYPE.WORLD_DUNGEON;
                            IronUI.UIEvent.Send(IronEvent.CHANGED_DUNGEON_TYPE);
                        }
                    }
                    break;
                case EliteBtn:
                    {
                        // The tutorial step advances on every elite press at StoryElite_3, even
                        // when elite is already the current grade.
                        if (IContents.TutorialStep.Equals(eTutorialStep.StoryElite_3))
                        {
                            IContents.NextTutorialStep();
                        }
                        if (IContents.MyDungeonInfor.CurrentType != DUNGEON_TYPE.WORLD_DUNGEON_ELITE)
                        {
                            IContents.MyDungeonInfor.CurrentType = DUNGEON_TYPE.WORLD_DUNGEON_ELITE;
                            IronUI.UIEvent.Send(IronEvent.CHANGED_DUNGEON_TYPE);
                        }
                    }
                    break;
                case PartyBtn:
                    {
                        if (IContents.MyDungeonInfor.CurrentType != DUNGEON_TYPE.WORLD_DUNGEON_PARTY)
                        {
                            IContents.MyDungeonInfor.CurrentType = DUNGEON_TYPE.WORLD_DUNGEON_PARTY;
                            IronUI.UIEvent.Send(IronEvent.CHANGED_DUNGEON_TYPE);
                        }
                    }
                    break;
                default:
                    break;
            }

            // Runs only when the detail map's type differs from the new grade. It plays the grade
            // sound, sends UPDATE_WORLDMAP_SEQUENCE01 (which reloads the stage positions and sends
            // SEQUENCE02), then redraws the buttons and detail map.
            if (chapterType != IContents.MyDungeonInfor.CurrentType)
            {
                csSoundMgr.instance.Play(SOUND_TYPE.UI_DUNGEON_GRADE, false, false);
                IronUI.UIEvent.Send(IronEvent.UPDATE_WORLDMAP_SEQUENCE01);

                UpdateGradeButton(nChapterID, IContents.MyDungeonInfor.CurrentType);
            }
        }

        /// <summary>
        /// For the current town, finds the first listed quest whose status is Current. It walks
        /// that quest's non-null summary conditions, tracking whether all are clear and the
        /// SubContents of the last one, and then stops at that quest.
        /// </summary>
        private void UpdateWorldMapQUest()
        {
            if (m_pQuestNumber.ContainsKey((int)IContents.Account.MyTownCode))
            {
                List<int> p_OpenQuest = m_pQuestNumber[(int)IContents.Account.MyTownCode];
                for (int i = 0; i < p_OpenQuest.Count; i++)
                {
                    int p_questCode = p_OpenQuest[i];
                    var iQuest = IContents.QuestInfor.FindQuest(p_questCode);
                    if (iQuest != null)
                    {
                        if (iQuest.Status == QuaroRo.Quest.ClearStatus.Current)
                        {
                            var conditionList = iQuest.SummaryConditionList;
                            bool isClear = true;
                            string contents = string.Empty;

                            for (int j = 0; j < conditionList.Count; j++)
                            {
                                var condition = conditionList[j];
                                if (condition != null)
                                {
                                    if (isClear && !condition.IsClear)
                                    {
                                        isClear = false;
                                    }
                                    contents = condition.SubContents;
                                }
                            }
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Loads m_WorldMapTool from the chapter and grade stored in MyDungeonInfor rather than
        /// from parameters.
        /// </summary>
        public void LoadDetailmap_StagePosition()
        {
            int nTownID = IContents.Account.MyTownCode;
            int nChapterID = IContents.MyDungeonInfor.ChapterID;
            DUNGEON_TYPE chapterType = IContents.MyDungeonInfor.CurrentType;

            m_WorldMapTool.Load(nChapterID, chapterType);
        }

        /// <summary>
        /// Reloads the stage positions first, so the Map01 refresh that follows sees the loaded
        /// stage data.
        /// </summary>
        public void UpdateDetailmap()
        {
            LoadDetailmap_StagePosition();
            UpdateUIData(Map01);
        }

        public void LoadDetailmap_StagePosition(int nChapterID, DUNGEON_TYPE chapterType)
        {
            m_WorldMapTool.Load(nChapterID, chapterType);
        }

        /// <summary>
        /// Does nothing in the dungeon scene. Otherwise it sets the chapter arrows, title,
        /// background, stage positions and panel depths for the given chapter and grade.
        /// </summary>
        public void UpdateDetailmap(int nLobbyID, int nChapterID, DUNGEON_TYPE chapterType)
        {
            if (csSceneMgr.instance.GetSceneType() == GAME_SCENE_TYPE.DUNGEON)
            {
                return;
            }


            Show(RightArrow);
            Show(LeftArrow);

            int curChapterID = nChapterID;

            if (chapterType.Equals(DUNGEON_TYPE.WORLD_DUNGEON_ELITE))
            {
                curChapterID = nChapterID + 100;
            }

            // Gives the chapter's position within its group of three. Chapter 4 gives 4 % 100 = 4,
            // then 3, then 3 % 3 = 0, which hides the left arrow. Chapter 6 gives 5 % 3 = 2, which
            // hides the right arrow. The 100 added for elite is removed again by % 100.
            curChapterID %= 100;
            curChapterID--;
            curChapterID %= 3;

            if (curChapterID == 0)
            {
                Hide(LeftArrow);
            }
            else if (curChapterID == 2)
            {
                Hide(RightArrow);
            }

            // The title key is the chapter number followed by "_ChapterName", so chapter 3 looks
            // up "3_ChapterName".
            int nChapterName = nChapterID;
            string sChapterName = Localization.Get(nChapterName + "_ChapterName");

            ChangedLabelText(MapName, sChapterName);

            // The background is chosen by the last digit of the chapter, so chapter 13 loads
            // background 3.
            m_WorldMapTool.LoadBackground(nChapterID % 10, chapterType);
            LoadDetailmap_StagePosition(nChapterID, chapterType);

            // 오픈이 될 때까지 던전 UI의 레이어가 유지해야 하는 상황
            ResChapter curres = ResourceManager.instance.GetResChapter(nChapterID);
            // A locked chapter raises the three panels to depth 39. An opened one restores the
            // depths saved in Awake, so moving from a locked chapter to an open one puts the
            // layering back.
            if (curres.Opened == false)
            {
                SetPanelDepth(FindObject(ArrowButtonGroup), BlackPanelDepth + 1);
                SetPanelDepth(FindObject(TGroup), BlackPanelDepth + 1);
                SetPanelDepth(FindObject(WorldMap_Btn), BlackPanelDepth + 1);
            }
            else
            {
                SetPanelDepth(FindObject(ArrowButtonGroup), OriArrowButtoGroupDepth);
                SetPanelDepth(FindObject(TGroup), OriTGroupDepth);
                SetPanelDepth(FindObject(WorldMap_Btn), OriWorldMapButtonDepth);
            }
        }


        /// <summary>
        /// Does nothing in the dungeon scene. Otherwise it inserts this popup as a layer and
        /// switches to the detail view with the grade group and info box.
        /// </summary>
        void ShowFrame()
        {
            if (csSceneMgr.instance.GetSceneType() == GAME_SCENE_TYPE.DUNGEON)
            {
                return;
            }

            IronLayer.InsertLayer(this);

            Show();
            UpdateWorldMapQUest();

            Hide(TopMap);
            Show(DetailMap);
            Hide(Title_WorldMap);
            Show(Title_Chapter);
            Show(MissionRewards_Box);

            Show(DungeonInforBox);
            Show(DungeonGradeGroup);
            // The full UI refresh runs before UpdateGradeButton, which in turn calls
            // UpdateDetailmap and reloads the stage positions for the current chapter.
            UpdateUIData();
            UpdateGradeButton(IContents.MyDungeonInfor.ChapterID, IContents.MyDungeonInfor.CurrentType);

            string worldName = Localization.Get(IContents.Account.MyTownCode + "_WorldName");
            ChangedLabelText(LocalName_Font, worldName);
        }
        /// <summary>
        /// Resets both grade labels to the dark red outline (76/255, 2/255, 0) and hides both
        /// selection effects. It then highlights the current grade with the blue outline (0,
        /// 59/255, 101/255), the "BtnS6" sprite and its effect, and gives the other button
        /// "BtnS42".
        /// </summary>
        void UpdateGradeButton(int chapter, DUNGEON_TYPE chapterType)
        {
            ChangedLabelOutLineColor(GeneralLabel, new Color(76f / 255f, 2f / 255f, 0f));
            Hide(FX_Choice_DungeonGeneralGrade);
            ChangedLabelOutLineColor(EliteLabel, new Color(76f / 255f, 2f / 255f, 0f));
            Hide(FX_Choice_DungeonEliteGrade);

            // Highlighting follows MyDungeonInfor.CurrentType, while the chapterType parameter is
            // used only for the detail map call below.
            switch (IContents.MyDungeonInfor.CurrentType)
            {
                case DUNGEON_TYPE.WORLD_DUNGEON:
                    {
                        ChangedLabelOutLineColor(GeneralLabel, new Color(0f * 255f, 59f / 255f, 101f / 255f));
                        ChangedSpriteImage(GeneralBtn, "BtnS6");
                        Show(FX_Choice_DungeonGeneralGrade);
                        ChangedSpriteImage(EliteBtn, "BtnS42");
                    }
                    break;
                case DUNGEON_TYPE.WORLD_DUNGEON_ELITE:
                    {
                        ChangedSpriteImage(GeneralBtn, "BtnS42");
                        ChangedLabelOutLineColor(EliteLabel, new Color(0f * 255f, 59f / 255f, 101f / 255f));
                        ChangedSpriteImage(EliteBtn, "BtnS6");
                        Show(FX_Choice_DungeonEliteGrade);
                    }
                    break;
                // For the party grade, neither button is highlighted after the reset above.
                case DUNGEON_TYPE.WORLD_DUNGEON_PARTY:
                    break;
            }

            UpdateDetailmap(IContents.Account.MyTownCode, chapter, chapterType);
        }

        /// <summary>
        /// Sends the initially selected dungeon's map number, or -1 when there is none, so
        /// listeners clear their selection.
        /// </summary>
        public void UpdateInitSelectedDungeonIndex()
        {
            var p_Dungeon = IContents.MyDungeonInfor.GetInitSelectedDungeon();
            if (p_Dungeon != null)
            {
                IronEvent_Selected_Dungeon.Shot(p_Dungeon.MapNumber, true);
            }
            else
            {
                IronEvent_Selected_Dungeon.Shot(-1, true);
            }
        }

        protected override void OnTweenFinished(bool p_isOpen)
        {
            if (p_isOpen == true)
            {
            }
        }

        /// <summary>
        /// Switches to the top view, hides the chapter-only widgets, refreshes the town name and
        /// calls OnDataFlow(null) on each town object.
        /// </summary>
        public void ShowWorldMapTop()
        {
            Show(TopMap);
            Hide(DetailMap);
            Show(Title_WorldMap);
            Hide(Title_Chapter);
            Hide(MissionRewards_Box);
            Hide(DungeonGradeGroup);
            csSoundMgr.instance.Play(SOUND_TYPE.UI_CLICK1, false, false);
            UpdateLobbyName();

            // Group entries that are not IronTownObject are skipped.
            int p_iterCount = GetGroupCount(TownObject);
            for (int i = 0; i < p_iterCount; i++)
            {
                IronTownObject p_object = GetGroupOrderObject(TownObject, i) as IronTownObject;
                if (p_object != null)
                {
                    p_object.OnDataFlow(null);
                }
            }
        }

        /// <summary>
        /// Acts only when a dungeon is selected. It blocks with message "662", filled with the
        /// required level, when the account level is too low, and it blocks party and elite
        /// dungeons with no plays left using message 264.
        /// </summary>
        public void OnReadyBtnClick()
        {
            csSoundMgr.instance.Play(SOUND_TYPE.UI_CLICK2, false, false);
            if (m_iSelectedDungeonName > -1)
            {
                var p_dungeon = IContents.MyDungeonInfor.FindDungeon(m_iSelectedDungeonName);

                if (p_dungeon != null && p_dungeon.m_ownStageData.LimitLevel > IContents.Account.AccountLevel)
                {
                    IronUI.MessageBox.ShowSystemMessage(string.Format(Localization.Get("662"), p_dungeon.m_ownStageData.LimitLevel.ToString()), false);
                    return;
                }

                if (p_dungeon != null)
                {
                    var p_type = p_dungeon.m_eDungeonType;
                    if (p_type == DUNGEON_TYPE.WORLD_DUNGEON_PARTY ||
                        p_type == DUNGEON_TYPE.WORLD_DUNGEON_ELITE)
                    {
                        if (p_dungeon.DungeonTimer.PlayCount == 0)
                        {
                            IronUI.MessageBox.Show(264);
                            return;
                        }
                    }
                }
                // Reached even when FindDungeon returns null. The selected map number becomes the
                // handle index before the dungeon page event is sent.
                IContents.MyDungeonInfor.HandleIndex = m_iSelectedDungeonName;
                IronUIEvent.ShotEvent(IronEvent.SHOW_DUNGEON_PAGE);
            }
        }

        public void UpdateLobbyName()
        {
            string worldName = Localization.Get(IContents.Account.MyTownCode + "_WorldName");
            ChangedLabelText(LocalName_Font, worldName);
        }

        /// <summary>
        /// Dispatches the UI events; several cases send further events, which come back through
        /// this method.
        /// </summary>
        public override void OnEventProcess(IronUIEvent p_objEvent)
        {
            switch (p_objEvent.Type)
            {
                case IronEvent.SHOW_DETAIL_MAP:
                case IronEvent.SHOW_DETAIL_MAP_QUEST:
                    ShowFrame();
                    break;
                case IronEvent.SHOW_WORLD_MAP_TOP:
                    {
                        // Marks the top view as opened through this event, so the close button
                        // later closes the popup instead of returning to the detail view.
                        m_bShowTopWorldMap = true;

                        ShowWorldMapTop();

                        IronLayer.InsertLayer(this);
                        if (csSceneMgr.instance.GetSceneType() == GAME_SCENE_TYPE.LOBBY)
                        {
                            ShowScale(ButtonGroup);
                        }
                        else if (csSceneMgr.instance.GetSceneType() == GAME_SCENE_TYPE.DUNGEON)
                        {
                            // In the dungeon scene the popup hides again right after the layer is
                            // inserted.
                            Hide();
                            return;
                        }
                    }
                    break;
                case IronEvent.SHOW_WORLD_MAP_INGAME:
                case IronEvent.SHOW_WORLD_MAP_NEXTGAME:
                    {
                        // Takes the chapter and map number from the handle dungeon, redraws the
                        // detail map, then sends SHOW_WORLD_MAP to finish the opening.
                        int nTownID = IContents.Account.MyTownCode;
                        int nChapterID = IContents.MyDungeonInfor.HandleDungeon.m_ownChapterData.CPID;
                        DUNGEON_TYPE chapterType = IContents.MyDungeonInfor.CurrentType;


                        m_iSelectedDungeonName = IContents.MyDungeonInfor.HandleDungeon.MapNumber;

                        UpdateDetailmap(nTownID, nChapterID, chapterType);
                        IronUIEvent.ShotEvent(IronEvent.SHOW_WORLD_MAP);
                    }
                    break;
                case IronEvent.SHOW_WORLD_MAP:
                    {
                        UpdateLobbyName();

                        // Falls back to the handle dungeon's map number only when nothing is
                        // selected yet.
                        if (m_iSelectedDungeonName < 0)
                        {
                            m_iSelectedDungeonName = IContents.MyDungeonInfor.HandleDungeon.MapNumber;
                        }

                        // Outside the lobby, no layer is inserted and the button group is not
                        // scaled in.
                        if (csSceneMgr.instance.GetSceneType() == GAME_SCENE_TYPE.LOBBY)
                        {
                            ShowScale(ButtonGroup);
                            IronLayer.InsertLayer(this);
                        }
                    }
                    break;
                case IronEvent.SHOW_CLEAR_RESULT_WINDOW:
                    UpdateUIData(Map01);
                    break;
                // After a grade change, the map refreshes, the old selection is dropped and the
                // grade's initial dungeon is selected again.
                case IronEvent.CHANGED_DUNGEON_TYPE:
                    UpdateUIData(Map01);
                    m_iSelectedDungeonName = -1;

                    UpdateInitSelectedDungeonIndex();

                    break;
                case IronEvent.CHANGED_LOBBY:
                    {
                        m_iSelectedDungeonName = -1;
                    }

                    break;
                case IronEvent.SELECTED_DUNGEON:
                    break;
                case IronEvent.READY_DUNGEON:
                    {
                        OnReadyBtnClick();
                    }
                    break;
                // Reloads the stage positions and then sends SEQUENCE02, so steps that follow see
                // the new stage data.
                case IronEvent.UPDATE_WORLDMAP_SEQUENCE01:
                    this.LoadDetailmap_StagePosition();
                    IronUI.UIEvent.Send(IronEvent.UPDATE_WORLDMAP_SEQUENCE02);
                    break;
                case IronEvent.INGAME_CHAPTERCLICK_HIDEWORLDMAPBTN:
                    Hide(WorldMap_Btn);
                    break;
                case IronEvent.UPDATE_HEROINENEWMARK:
                    {
                        // Invoke calls the method by its name string after a delay of one frame's
                        // deltaTime, so renaming Update_HeroineNewMark (or the smith and shop ones
                        // below) stops these calls without a compile error.
                        Invoke("Update_HeroineNewMark", Time.deltaTime);
                    }
                    break;
                case IronEvent.UPDATE_REINFORCENEWMARK:
                    {
                        Invoke("Update_SmithNewMark", Time.deltaTime);
                    }
                    break;
                case IronEvent.UPDATE_SHOPNEWMARK:
                    {
                        Invoke("Update_ShopNewMark", Time.deltaTime);
                    }
                    break;
                case IronEvent.UPDATE_OPENCONTENTLOBBYICON:
                    {
                        CheckAccountLevel();
                    }
                    break;
            }
        }

        /// <summary>
        /// Hides the mark and its scale first, then shows it again only when a heroine update is
        /// flagged; the smith and shop versions below follow the same pattern.
        /// </summary>
        public void Update_HeroineNewMark()
        {
            HideScale(WorldMap_HeroineNewMark);
            Hide(WorldMap_HeroineNewMark);

            if (IContents.MyNewMark.HeroineUpdate_NewMark())
            {
                Show(WorldMap_HeroineNewMark);
                ShowScale(WorldMap_HeroineNewMark);
            }
        }

        public void Update_SmithNewMark()
        {
            HideScale(WorldMap_SmithNewMark);
            Hide(WorldMap_SmithNewMark);

            if (IContents.MyNewMark.ReinforceUpdate_NewMark())
            {
                Show(WorldMap_SmithNewMark);
                ShowScale(WorldMap_SmithNewMark);
            }
        }

        public void Update_ShopNewMark()
        {
            HideScale(WorldMap_ShopNewMark);
            Hide(WorldMap_ShopNewMark);

            if (IContents.MyNewMark.ShopUpdate_NewMark())
            {
                Show(WorldMap_ShopNewMark);
                ShowScale(WorldMap_ShopNewMark);
            }
        }

        public void OnClickHelpButton()
        {
            ToolSingleton<IContents>.ByInstance.CallUI_HelpCenter(6);
        }

        public void OnClickHeroineButton()
        {
            csSoundMgr.instance.Play(SOUND_TYPE.UI_CLICK1, false, false);
            ToolSingleton<IContents>.ByInstance.CallUI_Hero();
        }

        public void QuestButtonClick()
        {
            csSoundMgr.instance.Play(SOUND_TYPE.UI_OPEN_QUEST, false, false);

            // When AddUI returns true the window is opened here; OpenQuestWindow is also handed to
            // AddUI as its callback.
            if (AssetLoader.ByInstance.AddUI(PATH.SUBLOADER, "Quest/SubLoaderIronQuestListWindow", OpenQuestWindow))
            {
                OpenQuestWindow();
            }
        }

        private void OpenQuestWindow()
        {
            IContents.QuestInfor.OpenQuestWindow();
        }

        /// <summary>
        /// Opens the reinforce UI first and then its window, in that order.
        /// </summary>
        public void ReinforceButtonClick()
        {
            csSoundMgr.instance.Play(SOUND_TYPE.UI_REINFORCE_POPUP, false, false);
            ToolSingleton<IContents>.ByInstance.CallUI_Reinforce();
            ToolSingleton<IContents>.ByInstance.CallUI_ReinforceWindow();
        }

        public void ShopButtonClick()
        {
            ToolSingleton<IContents>.ByInstance.CallUI_Shop();
        }

        /// <summary>
        /// Acts on the first quest listed for the town that is Current and clear, then stops, so
        /// one press handles at most one quest.
        /// </summary>
        public void OnClickQuestCompleateButton()
        {
            if (m_pQuestNumber.ContainsKey((int)IContents.Account.MyTownCode))
            {
                List<int> p_OpenQuest = m_pQuestNumber[(int)IContents.Account.MyTownCode];
                for (int i = 0; i < p_OpenQuest.Count; i++)
                {
                    int p_questCode = p_OpenQuest[i];
                    var iQuest = IContents.QuestInfor.FindQuest(p_questCode);

                    if (iQuest != null && iQuest.Status == QuaroRo.Quest.ClearStatus.Current && iQuest.IsClear())
                    {
                        iQuest.OnActionButtonClick();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// When the top map is showing but was not opened by SHOW_WORLD_MAP_TOP, closing returns to
        /// the detail frame instead.
        /// </summary>
        public void OnClickCloseButton()
        {
            if (m_bShowTopWorldMap == false && IsShow(TopMap))
            {
                ShowFrame();
            }
            else
            {
                // For a locked chapter this removes one extra top layer before the usual removal,
                // then the dungeon info page is told to close.
                CheckOpenedAfterDeleteTopLayer();

                IronLayer.DeleteTopLayer();
                IronUIEvent.ShotEvent(IronEvent.CLOSE_DUNGEON_INFOPAGE);
            }
        }

        public void OnTopWorldMapOpen()
        {
            CheckOpenedAfterDeleteTopLayer();

            IronUIEvent.ShotEvent(IronEvent.SHOW_WORLD_MAP_TOP);
        }

        /// <summary>
        /// Removes the top layer only when the chapter stored in MyDungeonInfor is not opened.
        /// </summary>
        private void CheckOpenedAfterDeleteTopLayer()
        {
            ResChapter curres = ResourceManager.instance.GetResChapter(IContents.MyDungeonInfor.ChapterID);
            if (curres.bOpened == false)
            {
                IronLayer.DeleteTopLayer();
            }
        }
    }
}
