/*
 * Drives several in-game HUD pieces that each react to UI events routed through OnEventProcess:
 * over-head HP bars for own and enemy characters, the equipped-summon slot, the tag-team
 * portraits, the forge-plunder result layer, and stacked floating battle messages. Head bars are
 * cloned from prefabs loaded in Awake when SET_MY_CHAR first arrives, and are then re-pointed at
 * new targets on revive. Battle messages are borrowed from BattleMessagePrefabManager pools and
 * handed back through each message's Feedbacker callback. Most handlers read scene state from
 * csSceneMgr.instance and IContents, so they expect the scene and game managers to exist by the
 * time their events fire.
 */
namespace IronInterface
{
	using System;
	using System.Collections;
	using System.Collections.Generic;

	/// <summary>
	/// Spawns one head HP bar per own player and, in PvP-style team modes, one per enemy, then
	/// shows or hides each enemy bar every frame once the match-start event has arrived.
	/// </summary>
	public class IronInGameMyCharHeadBar : IronInterpreter
	{
		private const string RESOURCE_MYPATH = "BoardList/LoadingPrefabs/IronMyHpBar";
		private const string RESOURCE_ENEMYPATH = "BoardList/LoadingPrefabs/IronMiniHpBar";

		/// <summary>
		/// Guards bar creation so that repeated SET_MY_CHAR events only refresh ilist and enemyList
		/// instead of spawning duplicate bars.
		/// </summary>
		private bool onlyFirst = true;
		private UnityEngine.GameObject m_pmySampler;
		private UnityEngine.GameObject m_penemySampler;
		/// <summary>
		/// Filled in the same order as ilist, so the bar at index i tracks player i; the revive
		/// handler depends on that pairing.
		/// </summary>
		private List<UnityEngine.GameObject> myCharsHeadBarList = new List<UnityEngine.GameObject>();
		private List<UnityEngine.GameObject> enemyCharsHeadBarList = new List<UnityEngine.GameObject>();

		/// <summary>
		/// Latest result of GetPlayerList(1), refreshed by LateSetting and by the revive event.
		/// </summary>
		private System.Collections.Generic.IList<UnityEngine.GameObject> ilist;
		/// <summary>
		/// Assigned only in the Team_Pvp, Team_TowerDungeon, Team_Forge_Plunder and Team_Revenge
		/// slot types; in other modes it keeps its previous value, which starts as null.
		/// </summary>
		private System.Collections.Generic.List<UnityEngine.GameObject> enemyList;

		/// <summary>
		/// Set only by SHOW_PVPORTOTSINHPBAR and never cleared; Update does nothing before it is
		/// set.
		/// </summary>
		private bool gameStart;

		private void Awake()
		{
			BuildName();

			// Both prefabs are loaded up front so that LateSetting can clone them without any
			// further resource lookups.
			m_pmySampler = ResManager.Load<UnityEngine.GameObject>("InterfacePrefabs", RESOURCE_MYPATH + ".prefab", true);
			if (m_pmySampler == null)
			{
				UnityEngine.Debug.LogError("Not Find IronMyHpBar");
			}

			m_penemySampler = ResManager.Load<UnityEngine.GameObject>("InterfacePrefabs", RESOURCE_ENEMYPATH + ".prefab", true);
			if (m_penemySampler == null)
			{
				UnityEngine.Debug.LogError("Not Find IronMiniHpBar");
			}
		}

		private void Start()
		{
			CatchEvent();
		}

		private void CatchEvent()
		{
			// Registers for the three event types that OnEventProcess handles; none of them reach
			// this component before Start runs.
			Collector.Current.AddCatchEvent(IronEvent.SET_MY_CHAR, this);
			Collector.Current.AddCatchEvent(IronEvent.INGAME_REVIVE_RESETTARGET, this);
			Collector.Current.AddCatchEvent(IronEvent.SHOW_PVPORTOTSINHPBAR, this);
		}

		public override void OnEventProcess(IronUIEvent p_objEvent)
		{
			switch (p_objEvent.Type)
			{
				case IronEvent.SET_MY_CHAR:
					// Stopping by name first keeps at most one LateSetting pending, even when
					// SET_MY_CHAR fires several times within a frame.
					StopCoroutine("LateSetting");
					StartCoroutine("LateSetting");
					break;
				case IronEvent.INGAME_REVIVE_RESETTARGET:
					// Re-points each existing own bar at the player object with the same index;
					// this expects myCharsHeadBarList to already hold at least ilist.Count bars
					// built by LateSetting.
					ilist = csSceneMgr.instance.GetPlayerList(1);
					for (Int32 i = 0; i < ilist.Count; i++)
					{	
						UnityEngine.GameObject _ironingamehp = myCharsHeadBarList[i];
						UnityEngine.GameObject _setTargetObj = ilist[i];
						_ironingamehp.GetComponent<IronInGameHeadHpBar>().SetGameObject(_setTargetObj);
					}
					break;
				case IronEvent.SHOW_PVPORTOTSINHPBAR:
					gameStart = true;
					break;
			}
		}

		private void Update()
		{
			if (gameStart)
			{
				// Reads enemyList and enemyCharsHeadBarList by the same index, since LateSetting
				// filled both together. A bar is shown only when its enemy object is active and
				// its target is not dead; for example, an inactive enemy has its bar hidden even
				// if it is alive.
				for (int i = 0; i < enemyList.Count; i++)
				{
					if (enemyList[i].activeSelf == true && enemyCharsHeadBarList[i].GetComponent<IronInGameHeadHpBar>().GetTargetObj_Die() == false)
					{
						enemyCharsHeadBarList[i].GetComponent<IronInGameHeadHpBar>().ShowHpBar_FromPvPOrToST();
					}
					else
					{
						enemyCharsHeadBarList[i].GetComponent<IronInGameHeadHpBar>().HideHpBar_FromPvPOrToST();
					}
				}
			}
		}

		/// <summary>
		/// Waits for the end of the frame before reading the player and monster lists. On its first
		/// run it clones one bar per player and per enemy, parents it under this transform with
		/// zero position, unit scale and identity rotation, and binds it to its target.
		/// </summary>
		private System.Collections.IEnumerator LateSetting()
		{
			yield return new UnityEngine.WaitForEndOfFrame();
			if (csSceneMgr.instance != null)
			{
				ilist = csSceneMgr.instance.GetPlayerList(1);

				// Checks the same four team slot types as the enemy-bar block below.
				if (QuaroRo.TeamSlotKindof.Team_Pvp == IContents.TeamSlotType || QuaroRo.TeamSlotKindof.Team_TowerDungeon == IContents.TeamSlotType || QuaroRo.TeamSlotKindof.Team_Forge_Plunder == IContents.TeamSlotType || QuaroRo.TeamSlotKindof.Team_Revenge == IContents.TeamSlotType)
				{
					enemyList = csSceneMgr.instance.GetGameManager().m_listMonster;
				}

				// Only the first run builds bars; later runs just refresh the ilist and enemyList
				// references.
				if (onlyFirst)
				{
					onlyFirst = false;

					for (Int32 i = 0; i < ilist.Count; i++)
					{
						UnityEngine.GameObject _ironingamehp = UnityEngine.GameObject.Instantiate(m_pmySampler) as UnityEngine.GameObject;
						UnityEngine.GameObject _setTargetObj = ilist[i];
						_ironingamehp.transform.parent = this.transform;
						_ironingamehp.transform.localPosition = UnityEngine.Vector3.zero;
						_ironingamehp.transform.localScale = UnityEngine.Vector3.one;
						_ironingamehp.transform.localRotation = UnityEngine.Quaternion.identity;
						_ironingamehp.GetComponent<IronInGameHeadHpBar>().SetGameObject(_setTargetObj);
						myCharsHeadBarList.Add(_ironingamehp);

						// Bars for objects with no csCharInfo, or no matching heroine, still track
						// their target but skip the image, frame and HP setup.
						csCharInfo charInfo = _setTargetObj.GetComponent<csCharInfo>();
						if (charInfo != null)
						{
							int heroineTableID = charInfo.m_CharPropreties.nProtoID; // 팀카드 번호임.
							QuaroRo.Heroine heroine = IContents.MyHero.FindHeroineByTeamCardNumber(heroineTableID);

							if (heroine != null)
							{
								_ironingamehp.GetComponent<IronInGameHeadHpBar>().SetImage(heroine.SymbolName);
								_ironingamehp.GetComponent<IronInGameHeadHpBar>().AllFrameVisible();
								// true marks an own-team bar; the enemy branch passes false.
								_ironingamehp.GetComponent<IronInGameHeadHpBar>().SetInitHpInfor(heroine, true);
							}
						}
					}

					if (QuaroRo.TeamSlotKindof.Team_Pvp == IContents.TeamSlotType || QuaroRo.TeamSlotKindof.Team_TowerDungeon == IContents.TeamSlotType || QuaroRo.TeamSlotKindof.Team_Forge_Plunder == IContents.TeamSlotType || QuaroRo.TeamSlotKindof.Team_Revenge == IContents.TeamSlotType)
					{
						for (Int32 i = 0; i < enemyList.Count; i++)
						{
							UnityEngine.GameObject _ironingamehp = UnityEngine.GameObject.Instantiate(m_penemySampler) as UnityEngine.GameObject;
							UnityEngine.GameObject _setTargetObj = enemyList[i];
							_ironingamehp.transform.parent = this.transform;
							_ironingamehp.transform.localPosition = UnityEngine.Vector3.zero;
							_ironingamehp.transform.localScale = UnityEngine.Vector3.one;
							_ironingamehp.transform.localRotation = UnityEngine.Quaternion.identity;
							_ironingamehp.GetComponent<IronInGameHeadHpBar>().SetGameObject(_setTargetObj);
							enemyCharsHeadBarList.Add(_ironingamehp);

							csCharInfo charInfo = _setTargetObj.GetComponent<csCharInfo>();
							if (charInfo != null)
							{
								int heroineTableID = charInfo.m_CharPropreties.nProtoID; // 팀카드 번호임.
								// Enemy heroines are also looked up through IContents.MyHero,
								// using the enemy's nProtoID.
								QuaroRo.Heroine heroine = IContents.MyHero.FindHeroineByTeamCardNumber(heroineTableID);

								if (heroine != null)
								{
									_ironingamehp.GetComponent<IronInGameHeadHpBar>().SetImage(heroine.SymbolName);
									_ironingamehp.GetComponent<IronInGameHeadHpBar>().AllFrameVisible();
									_ironingamehp.GetComponent<IronInGameHeadHpBar>().SetInitHpInfor(heroine, false);
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Shows the icon of the item in the current character's R_SUMMON equip slot, and toggles its
	/// Death and Disable overlays from summon events.
	/// </summary>
	public class IronInGameSummonController : IronInGameController, Observer<csCharInfo>
    {
        private const string Image = "Image";
        private const string Death = "Death";
		private const string Disable = "Disable";
		private const string SummonSlot = "SummonSlot";

        /// <summary>
        /// Records whether a summon item was found on the last SET_MY_CHAR; the show and hide
        /// events act only when it is true, so the slot stays hidden when there is no summon.
        /// </summary>
        private bool m_bCurrentSummonObject = false;
		private int m_iSummonObjectID;

        public IronInGameSummonController()
            : base(HandlerType.InGame_Summon_Controller)
		{
		}

        protected override void Awake()
		{
			base.Awake();
            AddName(Image);
            AddName(Death);
			AddName(Disable);
			AddName(SummonSlot);
			BuildName();
		}

        private void Start()
		{
		}

        public void ChangedValue(ValueKindof p_objkindof, csCharInfo p_charinfor)
        {
        }

        public void ResetValue(csCharInfo p_charinfor)
        {

        }


        public void UnRinked()
        {

        }

		public void OnClickSummonObject()
		{
		}

		/// <summary>
		/// Looks up the heroine by the current character's TeamNumber, then her R_SUMMON item. If
		/// the heroine lookup returns null, nothing changes and the previous flag and visibility
		/// stay as they were.
		/// </summary>
		private void UpdateSummonImage()
		{
			csCharInfo _my = csSceneMgr.instance.GetMyCharInfo();
			QuaroRo.Heroine _heroine = IContents.MyHero.FindTeamHeroine(_my.m_CharPropreties.TeamNumber);
			if (_heroine != null)
			{
				QuaroRo.Item _summon = _heroine.Equip.FindEquipItem(QuaroRo.EquipSlotDefine.R_SUMMON);
				if (_summon != null)
				{
					m_bCurrentSummonObject = true;
					m_iSummonObjectID = _summon.TableNumber;
					Show();
					ChangedSpriteImage(Image, _summon.Table.IconImageName);
				}
				else
				{
					m_bCurrentSummonObject = false;
					Hide();
				}
			}
		}

		public override void OnEventProcess(IronUIEvent p_objEvent)
		{
			switch (p_objEvent.Type)
			{
				case IronEvent.SHOW_INGAME:
				case IronEvent.SHOW_INGAME_CONTROLLER:
				case IronEvent.END_SKILL_PRODUNTION:
				case IronEvent.END_BOSS_PRODUNTION:
					if (m_bCurrentSummonObject == true)
					{
						Show();
					}
					break;
				// The Death and Disable overlays are shown one at a time, and both cases turn the
				// SummonSlot button off.
				case IronEvent.SUMMON_OBJECT_DIE:
					Hide(Disable);
					Show(Death);
					ChangedButtonEable(SummonSlot, false);
					break;
				case IronEvent.SHOW_SUMMON_HP:
					Show(Disable);
					Hide(Death);
					ChangedButtonEable(SummonSlot, false);
					break;

				case IronEvent.SET_MY_CHAR:
					UpdateSummonImage();
					break;
				case IronEvent.HIDE_INGAME:
				case IronEvent.HIDE_INGAME_CONTROLLER:
				case IronEvent.START_SKILL_PRODUNTION:
				case IronEvent.START_BOSS_PRODUNTION:
					if (m_bCurrentSummonObject == true)
					{
						Hide();
					}
					break;
			}
		}
	}

	/// <summary>
	/// Shows portraits for the two tag-in team slots, and places an overlay on both while tagging
	/// is not allowed.
	/// </summary>
	public class IronInGameTeamList : IronInGameController
	{
		private const string Team2			= "Team2";
		private const string Team3			= "Team3";

		private const string DontTagable2	= "DontTagable2";
		private const string DontTagable3	= "DontTagable3";

		/// <summary>
		/// True while the DontTagable overlays are shown; Update flips it only when the state
		/// changes, so Show and Hide run once per transition.
		/// </summary>
		private bool tagable = false;

		public IronInGameTeamList()
			: base(HandlerType.InGame_Team_List)
		{
		}

		protected override void Awake()
		{
			base.Awake();
			AddName(Team2);
			AddName(Team3);
			AddName(DontTagable2);
			AddName(DontTagable3);
			BuildName();

			Hide(DontTagable2);
			Hide(DontTagable3);
		}

		/// <summary>
		/// Team2 tags slot 1 and Team3 tags slot 2. A click is ignored for a null object, while
		/// isAbleTag is false, or when the portrait's heroine is dead; before tagging, the portrait
		/// receives the current avatar and its berserk ratio.
		/// </summary>
		public void OnClickSubTeam( UnityEngine.GameObject p_obj )
		{
			if( p_obj == null )
				return;

			if( csSceneMgr.instance.isAbleTag() == false )
				return;

			switch (p_obj.name)
			{
				case Team2:
					{
						IronTagHeroine _Tag = p_obj.GetComponent<IronTagHeroine>();
						if ((_Tag != null) && (_Tag.IsDie == false))
						{
							PlayerUnit _unit = csSceneMgr.instance.GetGameManager().Avatar;
							float _berserker_ratio = _unit.BerserkMng.GetRatio();

							_Tag.SetUnit(_unit);
							_Tag.SetBerserkerGauge(_berserker_ratio);

							int i_TeamNumber = _unit.Status.TeamID;
							csSceneMgr.instance.Tag(1,i_TeamNumber);
						}
					}
					break;
				case Team3:
					{
						IronTagHeroine _Tag = p_obj.GetComponent<IronTagHeroine>();
						if ((_Tag != null) && (_Tag.IsDie == false))
						{
							PlayerUnit _unit = csSceneMgr.instance.GetGameManager().Avatar;
							float _berserker_ratio = _unit.BerserkMng.GetRatio();

							_Tag.SetUnit(_unit);
							_Tag.SetBerserkerGauge(_berserker_ratio);

							int i_TeamNumber = _unit.Status.TeamID;
							csSceneMgr.instance.Tag(2,i_TeamNumber);
						}
					}
					break;
			}
		}
		
		/// <summary>
		/// Returns false when there is no avatar, true whenever the tag system is switched off, and
		/// otherwise the avatar's own IsTagable result.
		/// </summary>
		bool CheckStatusTagable()
		{
			if( csSceneMgr.instance.GetGameManager ().Avatar == null ) 
				return false;

			if( csSceneMgr.instance.GetGameManager ().IsAbleTagSystem () == false )
				return true;

			return csSceneMgr.instance.GetGameManager().Avatar.IsTagable(); 
		}
		
		private void Update()
		{
			if( CheckStatusTagable() == false )
			{
				if( tagable == false )
				{
					tagable = !tagable;
					
					Show(DontTagable2);
					Show(DontTagable3);
				}
			}
			else 
			{
				if( tagable == true )
				{
					tagable = !tagable;
					
					Hide(DontTagable2);
					Hide(DontTagable3);
				}
			}
		}
	
		public override void OnEventProcess( IronUIEvent p_objEvent )
		{
			switch( p_objEvent.Type )
			{
				case IronEvent.START_BOSS_PRODUNTION:
				case IronEvent.START_SKILL_PRODUNTION:
				case IronEvent.HIDE_INGAME:
				case IronEvent.HIDE_TAG_UI:
					Hide();
					break;
				case IronEvent.END_BOSS_PRODUNTION:
				case IronEvent.END_SKILL_PRODUNTION:
				case IronEvent.SHOW_INGAME:
					Show();
					break;

				case IronEvent.SET_MY_CHAR:	// 초상화 업데이트가 필요.
				{
					// 캐릭터 객체를 가져와서 알아낸다.
					System.Collections.Generic.IList<UnityEngine.GameObject> _players = csSceneMgr.instance.GetPlayerList(1);
					// Index 0 is skipped, so only slots 1 and 2 map to Team2 and Team3. For
					// example, with two players Team2 is shown and refreshed from player 1, while
					// Team3 is hidden.
					for( Int32 i = 0; i < 3; ++i )
					{
						if( i == 0 ) continue;

						String _object_name = "Team" + (i + 1);

						if( _players.Count > i )
						{
							Show(_object_name);

							UnityEngine.GameObject _player = _players[i];

							if( _player == null ) continue;

							CharUnit _char_unit = _player.GetComponent< CharUnit >();
							if( _char_unit != null )
							{
								IronTagHeroine _tag = GetObjectComponent< IronTagHeroine >(_object_name);
								if( _tag != null)
								{
									_tag.ChangedVisualData( _char_unit.Status );
								}
							}
						}
						else Hide(_object_name);
					}
				} break;
			}
		}

	}

    /// <summary>
    /// Result layer for a won forge plunder: the victory event pushes it onto IronLayer and fills
    /// RewardList, and removing the layer leaves the dungeon and the scene.
    /// </summary>
    internal class IronForgePlunderResult : IronVisibleBase
    {
        private const String RewardList = "RewardList";

        public IronForgePlunderResult()
            : base(HandlerType.InGame_Plunder_Forge_Result)
        {
        }

        protected override void Awake()
        {
            base.Awake();

            AddName(RewardList);

            BuildName();
        }

        public void GoOut()
        {
            IronLayer.DeleteTopLayer();
        }

        public override void EscapeKeyDown()
        {
            IronLayer.DeleteTopLayer();
        }

        /// <summary>
        /// Shows itself only when its layer number becomes 0.
        /// </summary>
        public override void OnChangedLayerNumber(Int32 p_number)
        {
            if (p_number == 0)
            {
                Show();
            }
        }

        /// <summary>
        /// Runs when GoOut or EscapeKeyDown deletes the top layer; PlunderDungeonExit is called
        /// before csSceneMgr.Exit.
        /// </summary>
        public override void OnRemoveLayer()
        {
            Hide();

            // 던젼 정보 때문에 이렇게 처리.
            IContents.MyForge.PlunderDungeonExit();

            csSceneMgr.instance.Exit();
        }

        private void BuildVictoryData()
        {
            UpdateUIData(RewardList, IContents.MyForge.PlunderForgeRoom);
        }

        public override void OnEventProcess(IronUIEvent p_objEvent)
        {
            switch (p_objEvent.Type)
            {
                case IronEvent.SHOW_FORGE_PLUNDER_RESULT_VICTORY:
                    {
                        IronLayer.InsertLayer(this);

                        BuildVictoryData();
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Pools for the three message prefabs, keyed by the RESOURCE_* paths that
    /// IronInGameBattleMessage passes to GetObject.
    /// </summary>
    public class BattleMessagePrefabManager : GameObjectPoolContainer< BattleMessagePrefabManager >
    {
    	public const string RESOURCE_PATH = "BoardList/LoadingPrefabs/FlyContents";
		public const string RESOURCE_SIDE_PATH = "BoardList/LoadingPrefabs/SideContents";
		public const string RESOURCE_HEADUP_STATUS_PATH = "Font/FX_Debuff_Font";

    	public void Init()
    	{
            CreatePool(ResManager.Load<UnityEngine.GameObject>("InterfacePrefabs", "BoardList/LoadingPrefabs/FlyContents.prefab", true), RESOURCE_PATH, 0, 10);  
			CreatePool(ResManager.Load<UnityEngine.GameObject>("InterfacePrefabs", "BoardList/LoadingPrefabs/SideContents.prefab", true), RESOURCE_SIDE_PATH, 0, 10);
			// The status-message pool is created with 100 as its last argument, and the other two
			// pools with 10.
			CreatePool(ResManager.Load<UnityEngine.GameObject>("Prefab", "Font/FX_Debuff_Font.prefab", true), RESOURCE_HEADUP_STATUS_PATH, 0, 100);
        }
    }

	/// <summary>
	/// Stacks floating messages under the Head, Side and Status anchors. Each new message is taken
	/// from a pool, the existing entries are advanced with MoveNext, and the new one is inserted at
	/// index 0, so each list runs newest first.
	/// </summary>
	public class IronInGameBattleMessage : IronInGameController
	{
		private const string Head		= "Head";
		private const string Side		= "Side";
		private const string Status		= "Status";

		private List<IronFlyContents> m_pList = new List<IronFlyContents>();
		private List<IronFlyContents> m_pSideList = new List<IronFlyContents>();
		private List<IronInGameHeadUpStatusMessage> m_pHeadUpStatusList = new List<IronInGameHeadUpStatusMessage>();

		public IronInGameBattleMessage() : base(HandlerType.InGame_Battle_Message)
		{
		}

		protected override void Awake()
		{
			base.Awake();
			AddName(Head);
			AddName(Side);
			AddName(Status);

			BuildName();

			// The pools must exist before any message event arrives; SHOW_HEADUP_STATUS_MESSAGE is
			// registered here explicitly, unlike the other cases.
			MonoSingletonWithCreate< BattleMessagePrefabManager >.Instance.Init();
			Collector.Current.AddCatchEvent(IronEvent.SHOW_HEADUP_STATUS_MESSAGE, this);
		}

		/// <summary>
		/// Registered as each side message's Feedbacker. The Contains check removes and releases a
		/// message only while it is still listed, and the release to the pool is skipped when
		/// IsValid reports false.
		/// </summary>
		private void DeleteSideContentsList(IronFlyContents p_obj)
		{
			if (m_pSideList.Contains(p_obj) == true )
			{
				m_pSideList.Remove(p_obj);
				
				if( MonoSingletonWithCreate< BattleMessagePrefabManager >.IsValid() )
				{
            		MonoSingletonWithCreate< BattleMessagePrefabManager >.Instance.ReleaseObject(p_obj.gameObject);
				}
			}
		}

		/// <summary>
		/// Same removal and release rule as DeleteSideContentsList, applied to the Head list.
		/// </summary>
		private void DeleteContentsList( IronFlyContents p_obj )
		{
			if( m_pList.Contains(p_obj) == true )
			{
				m_pList.Remove(p_obj);	

				if( MonoSingletonWithCreate< BattleMessagePrefabManager >.IsValid() )
				{
            		MonoSingletonWithCreate< BattleMessagePrefabManager >.Instance.ReleaseObject(p_obj.gameObject);
				}
			}
		}

		/// <summary>
		/// Same removal and release rule, applied to head-up status messages.
		/// </summary>
		private void DeleteHeadUpStatusList(IronInGameHeadUpStatusMessage p_obj)
		{
			if (m_pHeadUpStatusList.Contains(p_obj) == true)
			{
				m_pHeadUpStatusList.Remove(p_obj);

				if (MonoSingletonWithCreate<BattleMessagePrefabManager>.IsValid())
				{
					MonoSingletonWithCreate<BattleMessagePrefabManager>.Instance.ReleaseObject(p_obj.gameObject);
				}
			}
		}

		private void Start()
		{
			// Starts hidden; each message event calls Show before adding its entry.
			Hide();
		}

		public override void OnEventProcess(IronUIEvent p_objEvent)
		{
			switch( p_objEvent.Type )
			{
			case IronEvent.SHOW_ITEM:
				{
					IronEvent_InGame_Show_Item _eventItem = p_objEvent as IronEvent_InGame_Show_Item;
					if( _eventItem == null )
					{
						return;
					}

					Show();
	
					UnityEngine.GameObject _obj = FindObject( Head );
					if( _obj == null )
					{
						return;
					}
					
					// Each item id gets its own pooled message, and existing Head entries are
					// advanced by 2 per item, against 1 for a battle message.
					foreach(Int32 _item in _eventItem.ItemList )
					{
						UnityEngine.GameObject _flyitem = MonoSingletonWithCreate< BattleMessagePrefabManager >.Instance.GetObject( BattleMessagePrefabManager.RESOURCE_PATH );
						if( _flyitem != null )
						{
							IronFlyContents _flyObject =  _flyitem.GetComponent<IronFlyContents>();
							if( _flyObject != null )
							{
								GameUtility.AddChild(_flyObject.transform, _obj.transform, UnityEngine.Vector3.zero, UnityEngine.Quaternion.identity, UnityEngine.Vector3.one);
								_flyObject.SetItemIndex( _item );
	
								// Older entries are advanced before the new one is inserted, so
								// the new message itself is not moved.
								for (int i = 0; i < m_pList.Count; i++)
								{
									m_pList[i].MoveNext(2);
								}

								_flyObject.Feedbacker += new IronFlyContents.FeedbackDeleteList(DeleteContentsList);
								m_pList.Insert(0, _flyObject);
							}
						}
					}
				}
				break;

			case IronEvent.SHOW_SKILL_MESSAGE:
				{
					IronEvent_Show_Skill_Message _eventSkill = p_objEvent as IronEvent_Show_Skill_Message;
					if( _eventSkill == null )
					{
						return;
					}
					
					Show();
					
					UnityEngine.GameObject _obj = FindObject( Side);
					if( _obj == null )
					{
						return;
					}
					
					UnityEngine.GameObject _flyitem = MonoSingletonWithCreate< BattleMessagePrefabManager >.Instance.GetObject( BattleMessagePrefabManager.RESOURCE_SIDE_PATH );
					
					if( _flyitem != null )
					{
						IronFlyContents _flyObject =  _flyitem.GetComponent<IronFlyContents>();
						if( _flyObject != null )
						{
							GameUtility.AddChild(_flyObject.transform, _obj.transform, UnityEngine.Vector3.zero, UnityEngine.Quaternion.identity, UnityEngine.Vector3.one);
							_flyObject.SetContents( _eventSkill.Contents );

							for (int i = 0; i < m_pSideList.Count; i++)
							{
								m_pSideList[i].MoveNext(1);
							}

							_flyObject.Feedbacker += new IronFlyContents.FeedbackDeleteList(DeleteSideContentsList);
							m_pSideList.Insert(0, _flyObject);
						}
					}
				}
				break;
			case IronEvent.SHOW_BATTLE_MESSAGE:
				{
					IronEvent_Show_Battle_Message _battlemssage = p_objEvent as IronEvent_Show_Battle_Message;
					if( _battlemssage == null )
					{
						return;
					}
					
					Show();
					
					UnityEngine.GameObject _obj = FindObject( Head);
					if( _obj == null )
					{
						return;
					}
					
					UnityEngine.GameObject _flyitem = MonoSingletonWithCreate< BattleMessagePrefabManager >.Instance.GetObject( BattleMessagePrefabManager.RESOURCE_PATH );
					if( _flyitem != null )
					{
						IronFlyContents _flyObject =  _flyitem.GetComponent<IronFlyContents>();
						if( _flyObject != null )
						{
							GameUtility.AddChild(_flyObject.transform, _obj.transform, UnityEngine.Vector3.zero, UnityEngine.Quaternion.identity, UnityEngine.Vector3.one);
							_flyObject.SetContents( _battlemssage.Contents );
							
							for (int i = 0; i < m_pList.Count; i++)
							{
								m_pList[i].MoveNext(1);
							}
							
							_flyObject.Feedbacker += new IronFlyContents.FeedbackDeleteList(DeleteContentsList);
							m_pList.Insert(0, _flyObject);
						}
					}
				}
				break;

			case IronEvent.SHOW_HEADUP_STATUS_MESSAGE:
				{
					Show();

					UnityEngine.GameObject _obj = FindObject(Status);
					if (_obj == null)
					{
						return;
					}
					
					UnityEngine.GameObject _flyitem = MonoSingletonWithCreate< BattleMessagePrefabManager >.Instance.GetObject(BattleMessagePrefabManager.RESOURCE_HEADUP_STATUS_PATH);
					if (_flyitem != null)
					{
						IronInGameHeadUpStatusMessage _flyObject = _flyitem.GetComponent<IronInGameHeadUpStatusMessage>();
						if (_flyObject != null)
						{
							GameUtility.AddChild(_flyObject.transform, _obj.transform, UnityEngine.Vector3.zero, UnityEngine.Quaternion.identity, UnityEngine.Vector3.one);
							// Parameter 0 is read as the SKILL_OPTION_TYPE and parameter 1 as the
							// CharUnit, so senders must supply them in that order.
							_flyObject.SetContents(p_objEvent.GetInParam<SKILL_OPTION_TYPE>(0), p_objEvent.GetInParam<CharUnit>(1));

							for (int i = 0; i < m_pHeadUpStatusList.Count; i++)
							{
								m_pHeadUpStatusList[i].MoveNext();
							}

							_flyObject.Feedbacker += new IronInGameHeadUpStatusMessage.FeedbackDeleteList(DeleteHeadUpStatusList);
							m_pHeadUpStatusList.Insert(0, _flyObject);
						}
					}
				}
				break;
			}
		}
	}
}
