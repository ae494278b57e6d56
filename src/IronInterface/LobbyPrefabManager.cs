/*
 * Manages the lobby's head name tags and NPC speech balloons. LobbyPrefabManager pools one balloon
 * prefab and numbers each tag it hands out. It keeps the live tags in a list whose index, after
 * sorting with IDSorter, serves as each tag's depth. IronLobbyHeadIDnSpeechBalloon handles
 * appearance events for NPCs, PvP teams, OPCs and the own avatar, draws a pooled tag for each and
 * parents it under its first child. Its Update drives two timers. One makes a random eligible NPC
 * speak a random line; the other makes the nearest NPC whose linked feature qualifies speak its
 * check line.
 */
using UnityEngine;
using System.Collections;
using QuaroRo;
using System.Collections.Generic;

namespace IronInterface
{
    public class LobbyPrefabManager : GameObjectPoolContainer<LobbyPrefabManager>
    {
        public const string RESOURCE_PATH = "BoardList/LoadingPrefabs/LobbyHeadIDnSpeechBalloon";
        protected override void Awake()
        {
            base.Awake();
            // Registers the balloon prefab in the pool under RESOURCE_PATH, the same key the
            // controller later passes to GetObject.
            CreatePool(
                ResManager.Load<GameObject>("InterfacePrefabs", "BoardList/LoadingPrefabs/LobbyHeadIDnSpeechBalloon.prefab"),
                RESOURCE_PATH, 1, 20);
        }

        /// <summary>
        /// Running serial stamped on each handed-out tag; IDSorter uses it to break distance ties.
        /// </summary>
        private int Count;
        private List<IronID> PlayingList = new List<IronID>();
        private IDSorter Soter = new IDSorter();
        /// <summary>
        /// Update sets this every frame, so PlayingList is sorted at most once per frame, by the
        /// first GetDepth call of that frame.
        /// </summary>
        private bool IsResetDepth = true;

        /// <summary>
        /// Dropping the tag from PlayingList on release keeps it from holding a depth slot.
        /// </summary>
        public override void ReleaseObject(GameObject go)
        {
            base.ReleaseObject(go);

            IronID idgo = go.GetComponent<IronID>();
            if (idgo != null)
            {
                PlayingList.Remove(idgo);
            }
        }

        public override void ReleaseObject<K>(K t)
        {
            if (ObjectPool != null)
                ObjectPool.ReleaseObject<K>(t);

            // Removal goes through an as-cast to IronID, matching how GetObject added the tag.
            if (t != null)
            {
                PlayingList.Remove(t as IronID);
            }
            
        }

        /// <summary>
        /// Returns null when there is no pool. Each tag it hands out gets the next Count and joins
        /// PlayingList; the prefab's IronID is used without a null check.
        /// </summary>
        public override GameObject GetObject(string name)
        {
            if (ObjectPool != null)
            {
                GameObject ret = ObjectPool.GetObject(name);
                if (ret != null)
                {
                    IronID toggle = ret.GetComponent<IronID>();
                    // Example: the third tag handed out since creation gets Count 2.
                    toggle.Count = Count++;
                    PlayingList.Add(toggle);
                }
                
                return ret;
            }

            return null;
        }

        void Update()
        {
            IsResetDepth = true;
        }

        /// <summary>
        /// Returns the caller's index in the sorted list, with the farthest tag at 0. For tags at
        /// distances 5, 9, 9 with Counts 0, 1, 2, the order is Count 2, Count 1, Count 0, giving
        /// depths 0, 1, 2. A tag missing from the list also gets 0.
        /// </summary>
        public int GetDepth(IronID caller)
        {
            if (IsResetDepth)
            {
                PlayingList.Sort(Soter);
                IsResetDepth = false;
            }

            for (int i = 0; i < PlayingList.Count; ++i)
            {
                if (PlayingList[i] == caller)
                    return i;
            }

            return 0;
        }
    }

    /// <summary>
    /// Orders tags by DistToCamera descending, then by Count descending; a tie on both returns 0.
    /// </summary>
    public class IDSorter : IComparer<IronID>
    {
        /// <summary>
        /// The values are the comparer results: Keep (-1) puts left first, Reverse (1) puts right
        /// first.
        /// </summary>
        public enum Direction
        {
            Reverse = 1,
            Keep = -1,
            Nothing = 0,
            
        }
        public int Compare(IronID left, IronID right)
        {
            Direction ret = Direction.Nothing;
            if (left.DistToCamera > right.DistToCamera)
            {
                ret = Direction.Keep;
            }
            else if (left.DistToCamera < right.DistToCamera)
            {
                ret = Direction.Reverse;
            }
            else if (left.Count > right.Count)
            {
                ret = Direction.Keep;
            }
            else if (left.Count < right.Count)
            {
                ret = Direction.Reverse;
            }
            

            return (int) ret;
        }
    }

    /// <summary>
    /// Binds pooled head tags to lobby characters as their appearance events arrive, and times NPC
    /// speech balloons with the values InitWindow reads.
    /// </summary>
    public class IronLobbyHeadIDnSpeechBalloon : IronInGameController
    {
        public IronLobbyHeadIDnSpeechBalloon()
            : base(IronInterface.HandlerType.LobbyScene_Head_ID)
        {
        }       

        #region speeching
        //speeching type
        private float m_normalSpeechingGap;        // N초 프레임 speeching normal npc
        private float m_checkSpeechingGap;         // N초 프레임 speeching check  npc
        private float m_speechingTime;             // N초 info window

        //speeching start frame
        private float m_normalSpeechingGapTimer = 0.0f;
        /// <summary>
        /// Each timer adds Time.deltaTime every frame and resets to 0 once it reaches its gap.
        /// </summary>
        private float m_checkSpeechingGapTimer = 0.0f;

        /// <summary>
        /// Lobby NPC rows whose LobbyID equals the player's town code. InitWindow rebuilds the
        /// list, and the speech methods search it by FileName against each tag's name.
        /// </summary>
        private List<ResLobbyNpc> lobbyNPCSpeechData = new List<ResLobbyNpc>();
        #endregion

        void Start()
        {
            InitWindow();
        }

        #region speeching func

        /// <summary>
        /// Collects the lobby NPC rows of the current town and reads the speech timings from the
        /// first one (none when no row matches MyTownCode).
        /// </summary>
        public void InitWindow()
        {
            Dictionary<int, ResLobbyNpc> lobbyNpcList = ResourceManager.instance.LobbyNpcList;
            lobbyNPCSpeechData.Clear();
            foreach(ResLobbyNpc local in lobbyNpcList.Values)
            {
                if(local.LobbyID == IContents.Account.MyTownCode)
                {
                    lobbyNPCSpeechData.Add(local);
                }
            }

            ResLobbyNpc speechingData = lobbyNPCSpeechData.Count > 0 ? lobbyNPCSpeechData[0] : null;
            if (speechingData != null)
            {
                // Timer[0] is the normal speech gap and Timer[1] the balloon duration. A shorter
                // array keeps the previous value, while the check gap is fixed at 7 seconds.
                if (speechingData.Timer.Length >= 1)
                    m_normalSpeechingGap = speechingData.Timer[0];
                
                m_checkSpeechingGap = 7.0f;

                if (speechingData.Timer.Length >= 2)
                    m_speechingTime = speechingData.Timer[1];
            }
        }

        public override void OnEventProcess(IronUIEvent p_objEvent)
        {
            switch (p_objEvent.Type)
            {
                case IronEvent.SHOW_INGAME:
                    {
                        // The same instance answers SHOW_INGAME and HIDE_INGAME, showing or hiding
                        // all tags at once.
                        Show();
                    }
                    break;

                case IronEvent.HIDE_INGAME:
                    {
                        Hide();
                    }
                    break;

                case IronEvent.UPDATE_MY_GUILD_INFOR:
                    {

                    }
                    break;

                case IronEvent.APPEARANCE_NPC:
                    {
                        // NPC tags are unsorted (IsSort false) and named after the localized
                        // NameID. Only NPCs with a table row and a nonempty localized name are
                        // attached.
                        IronEvent_Lobby_Appearance_Npc ev = p_objEvent as IronEvent_Lobby_Appearance_Npc;
                        if (ev != null)
                        {
                            GameObject bar = LobbyPrefabManager.Instance.GetObject(LobbyPrefabManager.RESOURCE_PATH);

                            if (bar != null)
                            {
                                IronID id = bar.GetComponent<IronID>();
                                if (id != null)
                                {
                                    id.IsSort = false;
                                    ResLobbyNpc npcLocalData = ResourceManager.instance.GetLobbyNpc(ev.TableNumber);
                                    if(npcLocalData == null)
                                    {
                                        break;
                                    }

                                    string lob_name = Localization.Get(npcLocalData.NameID.ToString());
                                    if (!string.IsNullOrEmpty(lob_name))
                                    {
                                        // The tag is parented under the first child and reset to a
                                        // zero local transform before SetGameObject binds it to
                                        // its target.
                                        id.transform.parent = transform.GetChild(0);
                                        id.transform.localPosition = Vector3.zero;
                                        id.transform.localScale = Vector3.one;
                                        id.transform.localRotation = Quaternion.identity;

                                        id.SetGameObject(ev.gameobj, IronID.IDType.Npc, lob_name);
                                    }
                                }
                            }
                        }
                    }
                    break;

                case IronEvent.APPEARANCE_PVP_TEAM:
                    {
                        IronEvent_InGame_Appearance_PvpTeam ev = p_objEvent as IronEvent_InGame_Appearance_PvpTeam;
                        if (ev != null)
                        {
                            GameObject bar = LobbyPrefabManager.Instance.GetObject(LobbyPrefabManager.RESOURCE_PATH);

                            if (bar != null)
                            {
                                IronID id = bar.GetComponent<IronID>();
                                if (id != null)
                                {
                                    // PvP tags leave IsSort as it is and carry ev.OrderNumber
                                    // instead of a name.
                                    id.transform.parent = transform.GetChild(0);
                                    id.transform.localPosition = Vector3.zero;
                                    id.transform.localScale = Vector3.one;
                                    id.transform.localRotation = Quaternion.identity;

                                    id.SetGameObject(ev.gameobj, IronID.IDType.PvpTeam , ev.OrderNumber);
                                }
                            }
                        }
                    }
                    break;

                case IronEvent.APPEARANCE_OPC:
                    {
                        IronEvent_Lobby_Appearance_Opc ev = p_objEvent as IronEvent_Lobby_Appearance_Opc;
                        if (ev != null)
                        {
                            GameObject bar = LobbyPrefabManager.Instance.GetObject(LobbyPrefabManager.RESOURCE_PATH);

                            if (bar != null)
                            {
                                SetIronID(ev.gameobj, bar, IronID.IDType.Opc);
                            }
                        }
                    }
                    break;

                case IronEvent.SET_MY_CHAR:
                    {
                        // The avatar comes from GameUnitManager, not from the event.
                        GameUnit local_avatar = GameUnitManager.Instance.Avatar;
                        if (local_avatar != null)
                        {
                            GameObject bar = LobbyPrefabManager.Instance.GetObject(LobbyPrefabManager.RESOURCE_PATH);

                            if (bar != null)
                            {
                                SetIronID(local_avatar.gameObject, bar, IronID.IDType.My);
                            }
                        }
                    }
                    break;

                case IronEvent.UPDATE_LOBBYHEADID:
                    {
                        Update_AllHeadID();
                    }
                    break;

                case IronEvent.CHANGED_LOBBY:
                    {
                        // A lobby change rebuilds the speech rows and timings for the new town
                        // code.
                        InitWindow();
                    }
                    break;
            }
        }

        /// <summary>
        /// Shared setup for OPC and own-avatar tags: sortable, parented under the first child with
        /// an identity local transform, and bound with an empty name.
        /// </summary>
        private void SetIronID(GameObject gameobj, GameObject bar, IronID.IDType type)
        {
            IronID id = bar.GetComponent<IronID>();
            if (id != null)
            {
                id.IsSort = true;
                id.transform.parent = transform.GetChild(0);
                id.transform.localPosition = Vector3.zero;
                id.transform.localScale = Vector3.one;
                id.transform.localRotation = Quaternion.identity;

                id.SetGameObject(gameobj, type, string.Empty);
            }
        }

        public void Update_AllHeadID()
        {
            // Asks every tag under the first child to refresh; children without an IronID are
            // skipped.
            for (int i = 0; i < transform.GetChild(0).childCount; ++i)
            {
                IronID id = transform.GetChild(0).GetChild(i).GetComponent<IronID>();

                if (id != null)
                {
                    id.UpdateValue();
                }
            }
        }

        #region speechingMassage
        /// <summary>
        /// With Timer[0] = 10, a random NPC speaks about every 10 s and the check speech runs every
        /// 7 s. Until a row is found both gaps are 0, so each method runs on every frame.
        /// </summary>
        void Update()
        {
            m_normalSpeechingGapTimer += Time.deltaTime;
            m_checkSpeechingGapTimer += Time.deltaTime;

            if (m_normalSpeechingGap <= m_normalSpeechingGapTimer)
            {
                m_normalSpeechingGapTimer = 0f;
                AllNPC_SendMassage_NormalSpeech();
            }

            if (m_checkSpeechingGap <= m_checkSpeechingGapTimer)
            {
                m_checkSpeechingGapTimer = 0f;
                AllNPC_SendMassage_CheckSpeech();
            }
        }

        public void AllNPC_SendMassage_NormalSpeech()
        {
            List<IronID> AikonList = new List<IronID>();

            // Candidates come from the child named Board, while the check speech scans
            // GetChild(0).
            Transform Board = this.transform.FindChild("Board");
            for(int i = 0; i<Board.childCount; ++i)
            {
                IronID idsc = Board.GetChild(i).GetComponent<IronID>();
                if(idsc != null)
                    if(idsc.ShowCanSpeechBalloon())
                        if(idsc.GetNPC_NowSpeeching() == false)
                            if(idsc.GetMyType() == IronID.IDType.Npc)
                                AikonList.Add(idsc);
            }
            
            // The int Random.Range(0, n) picks one of n candidates. For an empty list it yields 0,
            // which the Count check then rejects.
            int speechingIndex = Random.Range(0, AikonList.Count);
            if (AikonList.Count > speechingIndex)
                AikonList[speechingIndex].SetNPC_Speech(AikonList[speechingIndex].GetMyName(), AllNPCSpeechData_ToRandomIndex(AikonList[speechingIndex].GetMyName()), m_speechingTime);
        }

        public void AllNPC_SendMassage_CheckSpeech()
        {
            List<IronID> AikonList = new List<IronID>();

            for (int i = 0; i < transform.GetChild(0).childCount; ++i)
            {
                IronID idsc = transform.GetChild(0).GetChild(i).GetComponent<IronID>();
                if (idsc != null)
                    if (idsc.ShowCanSpeechBalloon())
                        if(idsc.GetNPC_NowSpeeching() == false)
                            if(idsc.GetMyType() == IronID.IDType.Npc)
                                AikonList.Add(idsc);
            }
            
            // The nearest qualifying NPC wins. Equal distances also replace the pick, so ties go
            // to the later tag in child order.
            float index = float.MaxValue;
            IronID selectIndex = null;

            for (int i = 0; i < AikonList.Count; ++i)
            {
                if (GetNPC_CheckStatus(AikonList[i]) == false)
                    continue;

                if (AikonList[i].GetDistance() < index || AikonList[i].GetDistance() == index)
                {
                    index = AikonList[i].GetDistance();
                    selectIndex = AikonList[i];
                }
            }

            if (selectIndex != null)
                selectIndex.SetNPC_Speech(selectIndex.GetMyName(), AllNPCSpeechData_ToCheckIndex(selectIndex.GetMyName()), m_speechingTime);
        }

        #region speechingData
        /// <summary>
        /// True when a speech row with this NPC's FileName links to a feature whose condition
        /// holds. The conditions are: enough keys for the handled stage's UseStamina, any post, a
        /// heroine, shop or quest new mark, any reinforceable item, or a PvP ticket with no waiting
        /// time left. A failing row falls through to the next matching row, and no match returns
        /// false.
        /// </summary>
        public bool GetNPC_CheckStatus(IronID p_id )
        {
            for (int i = 0; i < lobbyNPCSpeechData.Count; ++i)
            {
                if (lobbyNPCSpeechData[i].FileName.Equals(p_id.GetMyName()))
                {
                    switch (lobbyNPCSpeechData[i].LinkUI)
                    {
                        case LINK_UI_TYPE.DUNGEON:
                            {
                                if(IContents.MyDungeonInfor.HandleDungeon != null )
                                {
                                    if(IContents.MyDungeonInfor.HandleDungeon.m_ownStageData.UseStamina <= IContents.Account.MyKey)
                                    {
                                        return true;
                                    }
                                }
                            }
                            break;
                        case LINK_UI_TYPE.POST:
                            {
                                if (0 < IContents.MyPost.List.Count)
                                    return true;
                            }
                            break;
                        case LINK_UI_TYPE.HEROINE:
                            {

                                if (IContents.MyNewMark.SummonUpdate_HeroineNewMark())
                                    return true;
                            }
                            break;
                        case LINK_UI_TYPE.SHOP:
                            {
                                if (IContents.MyNewMark.ShopUpdate_NewMark())
                                    return true;
                            }
                            break;
                        case LINK_UI_TYPE.REINFORCE:
                            {
                                Dictionary<long, InventoryItem> localList = IContents.MyInven.GetAllItemList();
                                foreach (InventoryItem local in localList.Values)
                                {
                                    if (local.IsReinforce)
                                    {
                                        return true;
                                    }
                                }
                            }
                            break;
                        case LINK_UI_TYPE.QUEST:
                            {
                                if (IContents.MyNewMark.QuestUpdate_AllTabNewMark())
                                    return true;
                            }
                            break;
                        case LINK_UI_TYPE.PVP:
                            {
                                if (0 < IContents.MyPvPInfor.pvpTicket)
                                {
                                    // Ready once no waiting time is left.
                                    System.TimeSpan time = new System.TimeSpan(IContents.MyPvPInfor.waitingTimer);
                                    // The TimeSpan(long) constructor reads waitingTimer as ticks
                                    // of 100 ns.
                                    if(time.TotalSeconds <= 0)
                                    return true;
                                }
                            }
                            break;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// For the first row with this FileName, picks one of StringID[0] to [2] at random, since
        /// the int Random.Range excludes 3. Returns 0 when no row matches.
        /// </summary>
        public int AllNPCSpeechData_ToRandomIndex(string p_npcName)
        {
            for (int i = 0; i < lobbyNPCSpeechData.Count; ++i)
            {
                if (lobbyNPCSpeechData[i].FileName.Equals(p_npcName))
                {
                    int indexRandom = Random.Range(0, 3);
                    return lobbyNPCSpeechData[i].StringID[indexRandom];
                }
            }

            return 0;
        }

        /// <summary>
        /// The check line is StringID[4] of the first matching row; 0 when no row matches.
        /// </summary>
        public int AllNPCSpeechData_ToCheckIndex(string p_npcName)
        {
            for (int i = 0; i < lobbyNPCSpeechData.Count; ++i)
            {
                if (lobbyNPCSpeechData[i].FileName.Equals(p_npcName))
                {
                    return lobbyNPCSpeechData[i].StringID[4];
                }
            }

            return 0;
        }
        #endregion

        #endregion
        #endregion
    }
}
