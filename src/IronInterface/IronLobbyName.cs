/*
 * Shows the dungeon map-name banner in the lobby, with the current stage's localized name and
 * description. Awake registers the child names the banner drives. Start subscribes the banner to
 * SHOW_DUNGEON_MAP_NAME and hides it. It then opens the banner at once, except when the dungeon's
 * ClearStatus is not NONE and a boss talk row exists; in that case opening waits for the event.
 * Dungeon_Entry opens the banner at most once, half a second later, and only for world and elite
 * dungeons. InitWindow pushes the banner onto the layer stack and replays its tweens, and
 * OnFinishedTween removes the layer again.
 */
using UnityEngine;
using System;
using IronInterface;


namespace IronInterface
{
    public class IronLobbyName : IronVisibleBase
    {
        public IronLobbyName()
            : base(IronInterface.HandlerType.LobbyScene_Lobby_Name)
        {
        }

        const string StageNumber = "StageNumber";
        const string StageName = "StageName";
        const string TweenAlpha = "TweenAlpha";
        const string Tween = "Tween";

        protected override void Awake()
        {
            base.Awake();
            AddName(StageNumber);
            AddName(StageName);
            AddName(TweenAlpha);
            AddName(Tween);
            
            BuildName();
        }


        // Use this for initialization
        void Start()
        {
            CatchEvent();
            HideScale();

            if (IContents.MyDungeonInfor.HandleDungeon.ClearStatus != DUNGEON_CLEAR.NONE)
            {
                // Boss talk key is 100000 + chapter*1000 + map*10 + 1, so chapter 3, map 7 gives
                // 103071; with no row for that key the banner opens right away.
                int stage_string = 100000;
                stage_string += IContents.MyDungeonInfor.ChapterID * 1000;
                stage_string += IContents.MyDungeonInfor.HandleDungeon.MapNumber_Rep * 10;
                stage_string += 1;

                ResBosstalkData data = ResourceManager.instance.GetResBosstalkData(stage_string);
                if (data == null)
                {
                    Dungeon_Entry();
                }
            }
            else
            {
                Dungeon_Entry();
            }

            
        }

        void CatchEvent()
        {
            Collector.Current.AddCatchEvent(IronEvent.SHOW_DUNGEON_MAP_NAME, this.gameObject.GetComponent<IronInterpreter>());
        }

        #region Handler

        public void InitWindow()
        {
            
            IronLayer.InsertLayer(this);

            ShowScale();
            // Tweens are reset before the texts change, so each opening replays them from the
            // start.
            AllResetTween(TweenAlpha);
            AllResetTween(Tween);

            int stageIndex = GetStageTextIndex(IContents.MyDungeonInfor.HandleDungeon);
            // Both keys share the stage text index, e.g. 5012 reads "5012_StageName" and
            // "5012_Stage_Desc".
            ChangedLabelText(StageNumber,  Localization.Get(stageIndex.ToString() + "_StageName"));
            ChangedLabelText(StageName, Localization.Get(stageIndex.ToString() + "_Stage_Desc"));
        }

        /// <summary>The number of a stage's texts (its name and its description), in the grade the world map shows.</summary>
        public static int GetStageTextIndex(QuaroRo.Dungeon p_dungeon)
        {
            int stageIndex = 0;

            int chapternumber = p_dungeon.m_ownChapterData.CPID;
            int stagenumber = p_dungeon.MapNumber_Rep;
            // The branch follows MyDungeonInfor.CurrentType, not p_dungeon's own type. World: 5000
            // + (chapter-1)*10 + (stage-1), so chapter 2, stage 3 gives 5012. Elite: 6000 +
            // (chapter-1)*5 + (stage-11), so chapter 2, stage 12 gives 6006. Any other type
            // returns 0.
            if (IContents.MyDungeonInfor.CurrentType == DUNGEON_TYPE.WORLD_DUNGEON)
            {
                stageIndex += 5000;
                stageIndex += (chapternumber - 1) * 10;
                stageIndex += (stagenumber - 1);
            }
            else if( IContents.MyDungeonInfor.CurrentType == DUNGEON_TYPE.WORLD_DUNGEON_ELITE)
            {
                stageIndex += 6000;
                stageIndex += (chapternumber - 1) * 5;
                stageIndex += (stagenumber - 10/*엘리트 기본스탭*/ - 1);
            }
            return stageIndex;
        }

        public void OnFinishedTween()
        {
            IronLayer.DeleteLayer(this);
        }

        

        public override void OnRemoveLayer()
        {
            // Removing the layer hides the whole banner.
            Hide();
        }

        /// <summary>
        /// Latch so the banner opens once per component; it is cleared only when an opening is
        /// actually scheduled, so a null dungeon or another dungeon type leaves later events free
        /// to try again.
        /// </summary>
        bool onlyOneChance = true;
        public void Dungeon_Entry()
        {
            if (!onlyOneChance)
                return;    

            if (IContents.MyDungeonInfor.HandleDungeon == null)
                return;

            if (IContents.MyDungeonInfor.HandleDungeon.m_eDungeonType == DUNGEON_TYPE.WORLD_DUNGEON || IContents.MyDungeonInfor.HandleDungeon.m_eDungeonType == DUNGEON_TYPE.WORLD_DUNGEON_ELITE)
            {
                onlyOneChance = false;
                // Invoke calls InitWindow by its name string after 0.5 s, so renaming that method
                // breaks this call without a compile error.
                Invoke("InitWindow", 0.5f);
            }
        }

        #endregion

        public override void OnEventProcess(IronUIEvent p_objEvent)
        {
            IronEvent localEvent = p_objEvent.Type;
            switch (localEvent)
            {
                case IronEvent.SHOW_DUNGEON_MAP_NAME:
                    {
                        Dungeon_Entry();
                    }
                    break;
            }
        }
    }
}
