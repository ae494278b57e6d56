/*
 * Defines quest end conditions, each a Condition built from a ResQuest whose first three Contents
 * strings are parsed in the constructor. The first string is always the clear count; the other two
 * hold a target number, id, grade, species or dungeon type, depending on the class. Every class
 * formats its title from the quest index modulo 100 and sends a UI shortcut event from OnAction.
 * GetServerDoneData returns a progress record once after m_bSetServerDataCase is raised, then
 * clears the flag, so later calls return null until it is raised again. IsStartConditionTrue logs
 * an error and returns false in all six classes.
 */
using UnityEngine;
using System;

namespace QuaroRo
{
    namespace QuestCondition
    {

      
        /// <summary>
        /// Completed by clearing a dungeon; Contents hold the clear count, the dungeon id and a
        /// DUNGEON_TYPE name.
        /// </summary>
        public class QcDungeonClear : Condition
        {

            public QcDungeonClear(ResQuest p_infor)
                : base(p_infor)
            {
                string ct1 = p_infor.Contents[0];
                // Convert.ToInt32 throws on text that is not a number, so a bad table row fails
                // here at construction.
                m_iClearCount = System.Convert.ToInt32(ct1);

                string ct2 = p_infor.Contents[1];
                m_nTargetID = System.Convert.ToInt32(ct2);

                string ct3 = p_infor.Contents[2];
                m_enumDungeonType = GetEnumTypeValue<DUNGEON_TYPE>(ct3);
            }


            /// <summary>
            /// Adds nothing to the base behaviour.
            /// </summary>
            public override bool IsActionCommand
            {
                get
                {
                    return base.IsActionCommand;
                }
            }

            public override SQuestDoneInfo GetServerDoneData()
            {
                // One-shot: the flag is cleared before returning, so each raise produces exactly
                // one record.
                if(m_bSetServerDataCase == true)
                {
                    SQuestDoneInfo info = new SQuestDoneInfo();
                    info.QuestCode = m_pInfor.Index;
                    // ElementNum is the contents count converted to sbyte, which throws for values
                    // above 127.
                    info.ElementNum = System.Convert.ToSByte(m_pInfor.GetContentsCount());
                    // Reports the running count, not a yes or no.
                    info.DoneCnt = m_iCurrentCount;
                    m_bSetServerDataCase = false;
                    return info;
                }


                return null;
            }

            public override string TitleName
            {
                get
                {
                    // Index modulo 100 fills the title's placeholder; for example, index 10203
                    // gives 3.
                    string text = string.Format(m_strTitleName, m_pInfor.Index % 100);
                    return text;
                }
            }


            public override string SubContents
            {
                get
                {
                    // Searches all dungeons for the target id; when one is found, its localized
                    // stage name replaces the clear-count text.
                    Dungeon dungeonObject = IContents.MyDungeonInfor.FindDungeonByID_All(m_nTargetID);

                    if (dungeonObject != null)
                    {
                        string text = Localization.Get(dungeonObject.m_ownStageData.SPID + "_StageName");
                        return text;
                    }

                    string defaultText = string.Format(m_strContents, m_iClearCount);
                    return defaultText;
                }
            }


            public override void OnAction()
            {
                // Picks the shortcut by dungeon type; any type not listed here does nothing.
                switch (m_enumDungeonType)
                {
                    case DUNGEON_TYPE.PVP_DUNGEON:
                        IronUI.UIEvent.Send(IronEvent.QUESTSHORTCUT_PVP);
                        break;
                    case DUNGEON_TYPE.FORGE_DUNGEON:
                        IronUI.UIEvent.Send(IronEvent.QUESTSHORTCUT_FORGE);
                        break;
                    case DUNGEON_TYPE.DAILY_DUNGEON:
                        IronUI.UIEvent.Send(IronEvent.QUESTSHORTCUT_SEVENKARMA);
                        break;
                    case DUNGEON_TYPE.TOWERALIVE_DUNGEON:
                        IronUI.UIEvent.Send(IronEvent.QUESTSHORTCUT_TOWER);
                        break;
                    case DUNGEON_TYPE.WORLD_DUNGEON:
                    case DUNGEON_TYPE.WORLD_DUNGEON_ELITE:
                        // Both world dungeon types open the lobby at one stage, and the stage
                        // index must be stored before the call.
                        ToolSingleton<IContents>.ByInstance.ShortcutStageIndex = m_nTargetID;
                        ToolSingleton<IContents>.ByInstance.CallUI_CertainStage_AtLobby();
                        break;
                    case DUNGEON_TYPE.RAID_DUNGEON:
                        IronUI.UIEvent.Send(IronEvent.QUESTSHORTCUT_GUILDRAID);
                        break;
                }
            }
            public override bool IsStartConditionTrue()
            {
                // Called on an end-only condition: logs the quest index and the contents count,
                // and never reports the start as met.
                Debug.LogError(string.Format("Only End Condition TableNumber={0} Condition Order={1}", m_pInfor.Index, m_pInfor.GetContentsCount()));
                return false;
            }

        }


        /// <summary>
        /// Completed by reinforcing; Contents hold the clear count, a target number and a target
        /// id.
        /// </summary>
        public class QcReinforceCount : Condition
        {
            public QcReinforceCount(ResQuest p_infor)
                : base(p_infor)
            {
                string ct1 = p_infor.Contents[0];
                m_iClearCount = System.Convert.ToInt32(ct1);

                string ct2 = p_infor.Contents[1];
                m_nTargetNum = System.Convert.ToInt32(ct2);

                string ct3 = p_infor.Contents[2];
                // The text NONE in any letter case becomes 0, so "none" and "None" both parse; any
                // other text must be a number.
                m_nTargetID = System.Convert.ToInt32(ct3.ToUpper().Equals("NONE") ? "0" : ct3);
            }


            public override string TitleName
            {
                get
                {
                    string text = string.Format(m_strTitleName, m_pInfor.Index % 100);
                    return text;
                }
            }


            public override string SubContents
            {
                get
                {
                    // Only the clear count fills the placeholder.
                    string defaultText = string.Format(m_strContents, m_iClearCount);
                    return defaultText;
                }
            }


            public override void OnAction()
            { 
                IronUI.UIEvent.Send(IronEvent.QUESTSHORTCUT_REINFORCE);
            }

            public override SQuestDoneInfo GetServerDoneData()
            {
                if (m_bSetServerDataCase == true)
                {
                    SQuestDoneInfo info = new SQuestDoneInfo();
                    info.QuestCode = m_pInfor.Index;
                    info.ElementNum = System.Convert.ToSByte(m_pInfor.GetContentsCount());
                    // Reports the running count, as the dungeon condition does.
                    info.DoneCnt = m_iCurrentCount;
                    m_bSetServerDataCase = false;
                    return info;
                }


                return null;
            }
            public override bool IsStartConditionTrue()
            {
                Debug.LogError(string.Format("Only End Condition TableNumber={0} Condition Order={1}", m_pInfor.Index, m_pInfor.GetContentsCount()));
                return false;
            }
        }

        /// <summary>
        /// Completed by owning heroines; Contents hold the clear count, a grade and a SPECIES_TYPE
        /// name.
        /// </summary>
        public class QcHeroineCount : Condition
        {
            SPECIES_TYPE m_enumSpecies;
            /// <summary>
            /// Defaults to 1, but the constructor always overwrites it from Contents[1].
            /// </summary>
            int m_iCenterGrade = 1;

            public QcHeroineCount(ResQuest p_infor)
                : base(p_infor)
            {
                string ct1 = p_infor.Contents[0];
                m_iClearCount = System.Convert.ToInt32(ct1);

                string ct2 = p_infor.Contents[1];
                m_iCenterGrade = System.Convert.ToInt32(ct2);

                string ct3 = p_infor.Contents[2];
                m_enumSpecies = GetEnumTypeValue<SPECIES_TYPE>(ct3);
            }




            public override string TitleName
            {
                get
                {          
                    string text = string.Format(m_strTitleName, m_pInfor.Index % 100);
                    return text;
                }
            }


            public override string SubContents
            {
                get
                {
                    string defaultText = string.Format(m_strContents, m_iClearCount);
                    return defaultText;
                }
            }

            public override void OnAction()
            {
                //리프트(소환) 하러 (리프트로)
                IronUI.UIEvent.Send(IronEvent.QUESTSHORTCUT_SUMMON);

            }

            public override SQuestDoneInfo GetServerDoneData()
            {
                if (m_bSetServerDataCase == true)
                {
                    SQuestDoneInfo info = new SQuestDoneInfo();
                    info.QuestCode = m_pInfor.Index;
                    info.ElementNum = System.Convert.ToSByte(m_pInfor.GetContentsCount());

                    // Unlike the count-based conditions, this one reports 1 when clear and 0
                    // otherwise.
                    if (IsClear == true)
                    {
                        info.DoneCnt = 1;
                    }
                    else
                    {
                        info.DoneCnt = 0;
                    }


                    m_bSetServerDataCase = false;
                    return info;
                }


                return null;
            }
            public override bool IsStartConditionTrue()
            {
                Debug.LogError(string.Format("Only End Condition TableNumber={0} Condition Order={1}", m_pInfor.Index, m_pInfor.GetContentsCount()));
                return false;
            }
        }


        /// <summary>
        /// Completed by item count; parses the same three fields, with the same NONE rule, as
        /// QcReinforceCount.
        /// </summary>
        public class QcItemCount : Condition
        {
            public QcItemCount(ResQuest p_infor)
                : base(p_infor)
            {
                string ct1 = p_infor.Contents[0];
                m_iClearCount = System.Convert.ToInt32(ct1);

                string ct2 = p_infor.Contents[1];
                m_nTargetNum = System.Convert.ToInt32(ct2);

                string ct3 = p_infor.Contents[2];
                m_nTargetID = System.Convert.ToInt32(ct3.ToUpper().Equals("NONE") ? "0" : ct3);
            }




            public override string TitleName
            {
                get
                {
                    string text = string.Format(m_strTitleName, m_pInfor.Index % 100);
                    return text;
                }
            }


            public override string SubContents
            {
                get
                {
                    string text = string.Empty;

                        // Values 1 to 5 are shown as a color-tagged grade label, and a value of 0
                        // or below also takes this branch with an empty label. Anything above 5 is
                        // shown as the plain number; for example, 7 gives "7".
                        if (m_iClearCount <= 5)
                        {
                            switch (m_iClearCount)
                            {
                                case 1:
                                    text = "[ffffff]일반[-] ";
                                    break;
                                case 2:
                                    text = "[ff00ff]고급[-] ";
                                    break;
                                case 3:
                                    text = "[ffff00]희귀[-] ";
                                    break;
                                case 4:
                                    text = "[ff8000]영웅[-] ";
                                    break;
                                case 5:
                                    text = "[ff0000]전설[-] ";
                                    break;
                            }

                            // The label, with its trailing space, replaces the placeholder instead
                            // of the number.
                            string defaultText = string.Format(m_strContents, text);
                            return defaultText;
                        }

                    string defaultText2 = string.Format(m_strContents, m_iClearCount.ToString());
                    return defaultText2;
                }
            }

            public override void OnAction()
            { 
                IronUI.UIEvent.Send(IronEvent.QUESTSHORTCUT_DUNGEON);
            }

            public override SQuestDoneInfo GetServerDoneData()
            {
                if (m_bSetServerDataCase == true)
                {
                    SQuestDoneInfo info = new SQuestDoneInfo();
                    info.QuestCode = m_pInfor.Index;
                    info.ElementNum = System.Convert.ToSByte(m_pInfor.GetContentsCount());
                    // Reports 1 when clear and 0 otherwise, like QcHeroineCount.
                    if (IsClear == true)
                    {
                        info.DoneCnt = 1;
                    }
                    else
                    {
                        info.DoneCnt = 0;
                    }
                    m_bSetServerDataCase = false;
                    return info;
                }


                return null;
            }

            public override bool IsStartConditionTrue()
            {
                Debug.LogError(string.Format("Only End Condition TableNumber={0} Condition Order={1}", m_pInfor.Index, m_pInfor.GetContentsCount()));
                return false;
            }
        }


        /// <summary>
        /// Completed by transcending items; parses the same three fields as QcReinforceCount.
        /// </summary>
        public class QcTransendenceCount : Condition
        {
            public QcTransendenceCount(ResQuest p_infor)
                : base(p_infor)
            {
                string ct1 = p_infor.Contents[0];
                m_iClearCount = System.Convert.ToInt32(ct1);

                string ct2 = p_infor.Contents[1];
                m_nTargetNum = System.Convert.ToInt32(ct2);

                string ct3 = p_infor.Contents[2];
                m_nTargetID = System.Convert.ToInt32(ct3.ToUpper().Equals("NONE") ? "0" : ct3);
            }

            public override string TitleName
            {
                get
                {
                    string text = string.Format(m_strTitleName, m_pInfor.Index % 100);
                    return text;
                }
            }


            public override string SubContents
            {
                get
                {
                    string defaultText = string.Format(m_strContents, m_iClearCount);
                    return defaultText;
                }
            }

            public override void OnAction()
            {
                //초월 하러 (초월창)
                IronUI.UIEvent.Send(IronEvent.QUESTSHORTCUT_TRANSCENDENCE);

            }

            public override SQuestDoneInfo GetServerDoneData()
            {
                if (m_bSetServerDataCase == true)
                {
                    SQuestDoneInfo info = new SQuestDoneInfo();
                    info.QuestCode = m_pInfor.Index;
                    info.ElementNum = System.Convert.ToSByte(m_pInfor.GetContentsCount());
                    // Reports the running count.
                    info.DoneCnt = m_iCurrentCount;
                    m_bSetServerDataCase = false;
                    return info;
                }


                return null;
            }
            public override bool IsStartConditionTrue()
            {
                Debug.LogError(string.Format("Only End Condition TableNumber={0} Condition Order={1}", m_pInfor.Index, m_pInfor.GetContentsCount()));
                return false;
            }
        }


        /// <summary>
        /// Completed by activating runes; parses the same three fields as QcReinforceCount.
        /// </summary>
        public class QcActiveRuneCount : Condition
        {
            public QcActiveRuneCount(ResQuest p_infor)
                : base(p_infor)
            {
                string ct1 = p_infor.Contents[0];
                m_iClearCount = System.Convert.ToInt32(ct1);

                string ct2 = p_infor.Contents[1];
                m_nTargetNum = System.Convert.ToInt32(ct2);

                string ct3 = p_infor.Contents[2];
                m_nTargetID = System.Convert.ToInt32(ct3.ToUpper().Equals("NONE") ? "0" : ct3);
            }

            public override string TitleName
            {
                get
                {
                    string text = string.Format(m_strTitleName, m_pInfor.Index % 100);
                    return text;
                }
            }


            public override string SubContents
            {
                get
                {
                    string defaultText = string.Format(m_strContents, m_iClearCount);
                    return defaultText;
                }
            }

            public override void OnAction()
            {
                IronUI.UIEvent.Send(IronEvent.QUESTSHORTCUT_RUNE);
            }

            public override SQuestDoneInfo GetServerDoneData()
            {
                if (m_bSetServerDataCase == true)
                {
                    SQuestDoneInfo info = new SQuestDoneInfo();
                    info.QuestCode = m_pInfor.Index;
                    info.ElementNum = System.Convert.ToSByte(m_pInfor.GetContentsCount());
                    // Reports the running count.
                    info.DoneCnt = m_iCurrentCount;
                    m_bSetServerDataCase = false;
                    return info;
                }


                return null;
            }
            public override bool IsStartConditionTrue()
            {
                Debug.LogError(string.Format("Only End Condition TableNumber={0} Condition Order={1}", m_pInfor.Index, m_pInfor.GetContentsCount()));
                return false;
            }
        }
    }
}
