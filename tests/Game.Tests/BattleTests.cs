using System.Collections;
using System.Collections.Generic;
using Classification;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>The battle in the dungeon scene: units, their states, skill effects and the stage's pieces.</summary>
	public class BattleTests : WorldTest
	{
		static GameUnitManager Units
		{
			get { return MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance; }
		}

		/// <summary>Runs the start to the login scene, then loads the dungeon and runs its first frame.</summary>
		void EnterDungeon()
		{
			StartToLogin();
			csSceneMgr.instance.LoadScene(GAME_SCENE_TYPE.DUNGEON);
			// A scene load takes effect at the start of the next frame, so this frame is what
			// builds the dungeon.
			Engine.Run(1);
		}

		/// <summary>The hero of hero row 1 (a gladiator), as the login scene makes it, playing by itself.</summary>
		static PlayerUnit AutoHero(float p_x)
		{
			QuaroRo.Heroine heroine = new QuaroRo.Heroine(1);
			heroine.BuildInfor(1);
			// Fixed hit points, so the tests can tell it was hurt by CurHp falling below 500.
			heroine.Ability.HP = 500;
			heroine.Ability.P_ATK = 100;
			PlayerUnit hero = Units.CreatePlayer("Hero", heroine, GameUnitType.Player, false, 1f);
			hero.SetPosition(new Vector3(p_x, 0f, 0f));
			hero.SetAuto(AutoModeType.AutoSkill);
			hero.SetCtrlState(typeof(CharCtrlState_Ready));
			return hero;
		}

		static string Name(FiniteState<GameUnit> p_state)
		{
			// A frame with no control state still counts, as "none".
			return p_state == null ? "none" : p_state.GetType().Name;
		}

		static SkillInfo Skill(int p_index)
		{
			return new SkillInfo(ResourceManager.instance.GetResSkill(p_index), 0);
		}

		[Fact]
		public void TheSpawnersMonsterFightsTheHeroDiesAndDissolvesIntoTheCache()
		{
			EnterDungeon();
			MonsterUnit monster = Object.FindObjectOfType<MonsterUnit>();
			Assert.Equal(10, monster.Status.Level);
			Assert.Equal(LayerMask.NameToLayer("ENEMY"), monster.gameObject.layer);
			Assert.NotNull(monster.transform.Find("Root"));
			PlayerUnit hero = AutoHero(2f);

			HashSet<string> ctrl = new HashSet<string>();
			HashSet<string> ai = new HashSet<string>();
			// At most 400 frames (about 13 s at 1/30 s a frame), so a monster that never dies ends
			// the loop instead of the test hanging.
			for (int i = 0; i < 400 && monster.gameObject.activeSelf; i++)
			{
				Engine.Run(1);
				// Sets of every state seen: the test asks only that each state came up, not in
				// what order or for how long.
				ctrl.Add(Name(monster.GetCurrentCtrlState()));
				foreach (FiniteState<GameUnit> state in monster.AIFSM.CurrentStates)
					ai.Add(Name(state));
			}

			Assert.False(monster.gameObject.activeSelf);
			Assert.True(monster.IsCacheUnit());
			foreach (string state in new[] { "MonsterCtrlState_Spawn", "MonsterCtrlState_Combo", "MonsterCtrlState_Damage", "MonsterCtrlState_Down_Death", "MonsterCtrlState_Death_Loop" })
				Assert.Contains(state, ctrl);
			Assert.Contains("CharAIState_Chase", ai);
			Assert.Contains("CharAIState_CombatReady", ai);
			Assert.True(hero.Status.CurHp < 500f);
			Assert.True(monster.GetWalkSpeed() == 1.5f && monster.GetDashSpeed() == 3f);
		}

		[Fact]
		public void ASpawnedMonsterChasesAndAttacksAHeroThatStandsStill()
		{
			EnterDungeon();
			MonsterUnit monster = Object.FindObjectOfType<MonsterUnit>();
			// The hero starts 3 to the monster's left; a gap under 2 means the monster has come to
			// it.
			PlayerUnit hero = AutoHero(monster.GetPosition().x - 3f);
			// Not auto: the hero stays in its manual state and does not move or fight back.
			hero.IsAuto = false;
			Engine.Run(300);
			Assert.IsType<CharCtrlState_Manual>(hero.GetCurrentCtrlState());
			Assert.True(hero.GetPosition().x - monster.GetPosition().x > -2f);
			Assert.True(hero.Status.CurHp < 500f);
			Assert.IsNotType<MonsterCtrlState_Spawn>(monster.GetCurrentCtrlState());
		}

		[Fact]
		public void TheHeroPlaysByItself()
		{
			EnterDungeon();
			MonsterUnit monster = Object.FindObjectOfType<MonsterUnit>();
			monster.IsAuto = false;
			PlayerUnit hero = AutoHero(2f);
			Assert.True(hero.IsAvatar);

			// It chooses, chases the monster and attacks with its class's skill, which sets it burning.
			Engine.Run(60);
			Assert.True(monster.Status.CurHp < monster.Status.Stats.Hp.Value);
			Assert.Contains("SkillAffect - ActiveC : DOT_DAMAGE, SkillOption : FIRE, StatValue : 5, Duration : 3", Log);

			// An action command of its class: a guard, held for 2 s, then the AI is ready again.
			hero.AddAIState(typeof(CharAIState_Action), new object[] { false });
			// Two frames let the queued AI state enter and set its control state.
			Engine.Run(2);
			Assert.IsType<PlayerAIState_Action>(hero.AIFSM.CurrentStates[0]);
			Assert.IsType<PlayerCtrlState_Action_Guard>(hero.GetCurrentCtrlState());
			// 60 more frames are the 2 s of the guard.
			Engine.Run(60);
			Assert.IsNotType<PlayerAIState_Action>(hero.AIFSM.CurrentStates[0]);

			// Running away and moving to a place, the hero faces the way it goes (direction 1).
			float x = hero.GetPosition().x;
			hero.AddAIState(typeof(CharAIState_RunAway), new object[] { 0.5f, AI_MOVE_TYPE.RUSH, true });
			Engine.Run(10);
			Assert.IsType<PlayerAIState_RunAway>(hero.AIFSM.CurrentStates[0]);
			Assert.True(hero.GetPosition().x < x);
			// 270 degrees about y, to one decimal place.
			Assert.Equal(270f, hero.transform.eulerAngles.y, 1);
			hero.AddAIState(typeof(CharAIState_MovePlace), new object[] { new Vector3(5f, 0f, 0f), AI_MOVE_TYPE.WALK, true });
			Engine.Run(90);
			Assert.Equal(5f, hero.GetPosition().x, 1);

			// With no one left to fight it walks on to the next sector's move point.
			monster.Status.CurHp = 0f;
			monster.SetCtrlState(typeof(CharCtrlState_Death));
			hero.AddAIState(typeof(CharAIState_WaitTime), new object[] { 0f });
			// 400 frames, about 13 s, leave time to reach the move point at x = 12.
			Engine.Run(400);
			Assert.Equal(12f, hero.GetPosition().x, 1);
		}

		[Fact]
		public void ALobbyNpcWaitsAndChangesPhaseAsItsHitPointsFall()
		{
			EnterDungeon();
			NPCUnit npc = Units.CreateNPC(1, ResourceManager.instance.GetLobbyNpc(1), false);
			Engine.Run(2);
			Assert.IsType<NPCCtrlState_Spawn>(npc.GetCurrentCtrlState());
			Assert.True(npc.Skin.IsVisible);
			Assert.Equal(0.3f, npc.GetRadius());

			float wait = npc.OwnerStatus.GetWaitTime();
			Assert.InRange(wait, 2.0f, 2.5f);
			npc.Status.Stats.Hp.SetBasic(100f);
			npc.Status.CurHp = 60f;
			// 60 of 100 hit points is above the first phase's mark; 40 is below it.
			Assert.False(npc.OwnerStatus.CheckPhaseChange());
			npc.Status.CurHp = 40f;
			Assert.True(npc.OwnerStatus.CheckPhaseChange());
			Assert.Equal(5000, npc.OwnerStatus.CurPhase.phase_Change_Hp_Percent);
			// A phase changes once: a second check at the same hit points gives false.
			Assert.False(npc.OwnerStatus.CheckPhaseChange());
			npc.Status.CurHp = 10f;
			Assert.True(npc.OwnerStatus.CheckPhaseChange());
			Assert.Equal(2000, npc.OwnerStatus.CurPhase.phase_Change_Hp_Percent);
		}

		[Fact]
		public void SkillEffectsChangeTheUnitsStatsForTheirTime()
		{
			EnterDungeon();
			MonsterUnit monster = Object.FindObjectOfType<MonsterUnit>();
			monster.IsAuto = false;
			PlayerUnit hero = AutoHero(-5f);
			hero.IsAuto = false;
			// Ten frames let both units settle before the stats are read.
			Engine.Run(10);
			GameUnitStatPackage stats = monster.Status.Stats;
			float attack = stats.AttackStats.P_Atk.Value;
			float defence = stats.DefenseStats.P_Def.Value;

			monster.AddEvent(typeof(SkillAffect), new object[] { Skill(2201), hero });
			monster.AddEvent(typeof(SkillAffect), new object[] { Skill(2202), hero });
			Engine.Run(1);
			Assert.Equal(attack + 50f, stats.AttackStats.P_Atk.Value);
			Assert.Equal(defence * 0.5f, stats.DefenseStats.P_Def.Value, 3);
			// 32 frames in all, just over 1 s, after which both effects have worn off.
			Engine.Run(31);
			Assert.Equal(attack, stats.AttackStats.P_Atk.Value);
			Assert.Equal(defence, stats.DefenseStats.P_Def.Value, 3);

			// Burning: 5 a second, less the fire resistance; the hero's fire attack adds to it.
			float hp = monster.Status.CurHp;
			stats.DefenseStats.E_Fire_Reg_Per.SetBasic(20f);
			hero.Status.Stats.AttackStats.E_Fire_Atk.SetBasic(5f);
			monster.AddEvent(typeof(SkillAffect), new object[] { Skill(2101), hero });
			Engine.Run(100);
			// (5 + 5 fire attack) less 20% resistance is 8 a second; for the 3 s the burning lasts
			// that is 24. 100 frames, about 3.3 s, cover it.
			Assert.Equal(hp - 3 * 8f, monster.Status.CurHp, 3);

			// Stunned, the monster's play holds for the time: it stays in the damage state.
			monster.SetCtrlState(typeof(CharCtrlState_Damage));
			Engine.Run(1);
			monster.AddEvent(typeof(SkillAffect), new object[] { Skill(2203), hero });
			// 20 frames, about 0.67 s, are still within the stun.
			Engine.Run(20);
			Assert.IsType<MonsterCtrlState_Damage>(monster.GetCurrentCtrlState());
			// 50 frames in all, about 1.67 s, and it has gone.
			Engine.Run(30);
			Assert.IsNotType<MonsterCtrlState_Damage>(monster.GetCurrentCtrlState());

			// A hit stiffens it for a moment, unless its super armour is on.
			monster.ReactionMng.OnDamage(1f, hero);
			Engine.Run(2);
			Assert.NotNull(monster.GetCurrentEvent(typeof(StiffBuff)));
			Assert.True(monster.CtrlFSM.IsNextState(typeof(MonsterCtrlState_Damage)));
			Engine.Run(10);
			Assert.Null(monster.GetCurrentEvent(typeof(StiffBuff)));
			Assert.False(monster.CtrlFSM.IsNextState(typeof(MonsterCtrlState_Damage)));
			monster.AddEvent(typeof(SuperArmorEvent), new object[] { 1f });
			Engine.Run(1);
			Assert.True(monster.IsSuperArmor);
			monster.ReactionMng.OnDamage(1f, hero);
			Assert.False(monster.CtrlFSM.IsNextState(typeof(MonsterCtrlState_Damage)));
			// 31 frames, just over the 1 s the super armour was given.
			Engine.Run(31);
			Assert.False(monster.IsSuperArmor);
		}

		[Fact]
		public void ASkillTakesHoldOnItsRollAndNotAgainstAnImmunity()
		{
			EnterDungeon();
			MonsterUnit monster = Object.FindObjectOfType<MonsterUnit>();
			GameUnitStatPackage stats = monster.Status.Stats;
			float attack = stats.AttackStats.P_Atk.Value;

			// A condition rate of 0 never takes hold.
			monster.AddEvent(typeof(SkillAffect), new object[] { Skill(2206), null });
			Engine.Run(1);
			Assert.Equal(attack, stats.AttackStats.P_Atk.Value);

			// The stronger of two stat ups stays.
			SkillAffect.UpStatAndRemoveAddEvent(monster, typeof(UpValueAttackEvent), Skill(2207));
			SkillAffect.UpStatAndRemoveAddEvent(monster, typeof(UpValueAttackEvent), Skill(2201));
			// Not attack + 130: the +50 does not stack on the +80 already there.
			Assert.Equal(attack + 80f, stats.AttackStats.P_Atk.Value);

			// Immune to all (1000 of 1000): no burning and no stun take hold.
			monster.AddEvent(typeof(SkillAffect), new object[] { Skill(2204), null });
			Engine.Run(1);
			Assert.True(stats.ImmuneStats.ImmuneAll.IsRoulette(1000));
			monster.AddEvent(typeof(SkillAffect), new object[] { Skill(2101), null });
			monster.AddEvent(typeof(SkillAffect), new object[] { Skill(2203), null });
			Engine.Run(1);
			Assert.Null(monster.GetCurrentEvent(typeof(FireDotEvent)));
			Assert.Null(monster.GetCurrentEvent(typeof(StunEvent)));
			Assert.Contains(Log, line => line.StartsWith("<color=yellow>Immune, Result : True"));

			// A low-health rise skips the roll, and holds only while the hit points are at or below its percent.
			float critical = stats.AttackStats.P_Atk_Cri_Per.Value;
			monster.AddEvent(typeof(SkillAffect), new object[] { Skill(2205), null });
			Engine.Run(2);
			Assert.Equal(critical, stats.AttackStats.P_Atk_Cri_Per.Value);
			// 40% of the full hit points, at or below the skill's percent.
			monster.Status.CurHp = monster.Status.Stats.Hp.Value * 0.4f;
			Engine.Run(1);
			Assert.Equal(critical + 30f, stats.AttackStats.P_Atk_Cri_Per.Value);
		}

		class Probe : FiniteState<GameUnit>
		{
			/// <summary>
			/// Shared by every Probe and every run of this test, so the test clears it first.
			/// </summary>
			public static List<string> Calls = new List<string>();
			public override void OnEnter() { Calls.Add("enter"); }
			public override void OnUpdate() { Calls.Add("update"); }
			public override void OnExit() { Calls.Add("exit"); }
		}

		[Fact]
		public void TheMultiStateMachineQueuesStatesAndReusesThem()
		{
			GameUnit owner = new GameObject("Owner").AddComponent<GameUnit>();
			MultiFiniteStateMachine<GameUnit> fsm = new MultiFiniteStateMachine<GameUnit>(owner);
			Probe.Calls.Clear();

			FiniteState<GameUnit> first = fsm.SetNextState(typeof(Probe));
			Assert.True(fsm.IsNextState(typeof(Probe)) && !fsm.IsCurrentState(typeof(Probe)));
			fsm.Update();
			// One Update both enters the queued state and updates it.
			Assert.Equal(new[] { "enter", "update" }, Probe.Calls);
			// Found by its base type too.
			Assert.Same(first, fsm.GetCurrState(typeof(FiniteState<GameUnit>)));

			fsm.SetRemoveState(first);
			Assert.Null(fsm.GetCurrState(typeof(Probe)));
			fsm.Update();
			// The removal happens on the next Update, which calls OnExit.
			Assert.Equal("exit", Probe.Calls[2]);
			Assert.Contains(first, fsm.StoredStates);

			// Pooled by exact type: the same instance comes back, at once.
			Assert.Same(first, fsm.SetNextStateImmediately(typeof(Probe)));
			Assert.Equal("enter", Probe.Calls[3]);
			fsm.SetRemoveStateImmediately(first);
			Assert.Equal("exit", Probe.Calls[4]);

			// Without OnEnter only that once.
			fsm.SetNextStateImmediatelyWithoutOnEnter(typeof(Probe));
			// enter, update, exit, enter, exit: nothing new was added.
			Assert.Equal(5, Probe.Calls.Count);
			fsm.SetRemoveSubclassStateImmediately(typeof(FiniteState<GameUnit>));
			fsm.SetNextStateImmediately(typeof(Probe));
			// Calls[5] is the exit from removing every subclass state; Calls[6] is the fresh
			// enter.
			Assert.Equal("enter", Probe.Calls[6]);

			new GameObject("Sample").AddComponent<SampleStateManager>().RunSample();
			Engine.Run(1);
			Assert.Contains("SampleState2 OnEnter()", Log);
			Assert.Contains("Param value = 0", Log);
		}

		[Fact]
		public void TheTimeScaleIsTheTopOfItsStack()
		{
			TimeScaleManager scale = MonoSingletonWithCreate<TimeScaleManager>.Instance;
			scale.Push("slow", 0.5f);
			scale.Push("pause", 0f);
			Assert.Equal(0f, Time.timeScale);
			// The same ID again goes on top of the stack.
			scale.Push("slow", 0.25f);
			Assert.Equal(0.25f, Time.timeScale);
			scale.Pop("slow");
			// Popping "slow" takes off both of its entries, so "pause" is on top again.
			Assert.Equal(0f, Time.timeScale);
			Assert.True(scale.HasID("pause") && !scale.HasID("slow"));
			scale.Reset();
			Assert.True(scale.IsEmpty());
			Assert.Equal(1f, Time.timeScale);
		}

		[Fact]
		public void TheServerClockRunsOnFromTheTimeItIsGiven()
		{
			ServerTimeManager clock = MonoSingletonWithCreateDontDestory<ServerTimeManager>.Instance;
			clock.SetTime("2026-01-02 03:04:05");
			// 61 frames at 1/30 s are just over 2 s: 05 becomes 07. With 60 the float sum could
			// fall short of 2 s.
			Engine.Run(61);
			Assert.Equal(new System.DateTime(2026, 1, 2, 3, 4, 7), clock.Now);
			clock.SetTime(0L);
			clock.SetTime("not a time");
			// Neither 0 nor an unreadable string moves the clock.
			Assert.Equal(new System.DateTime(2026, 1, 2, 3, 4, 7), clock.Now);
		}

		[Fact]
		public void StageEventsPlayInTurn()
		{
			EnterDungeon();
			csSceneEventMgr events = csSceneEventMgr.instance;
			ArrayList list = new ArrayList();
			foreach (EVENT_TYPE type in new[] { EVENT_TYPE.MOVIE, EVENT_TYPE.UITALK, EVENT_TYPE.DELAY, EVENT_TYPE.MOVIE })
				list.Add(new DungeonEventData { eType = type, Index = type == EVENT_TYPE.MOVIE ? list.Count + 1 : 3 });
			events.SetEvent(list, 0, 0);
			Assert.True(events.ActiveFirstMovie());
			Assert.Equal(EVENT_TYPE.UITALK, events.Active());
			Assert.Equal(EVENT_TYPE.DELAY, events.Active());
			// After the delay Active gives N, and it keeps giving N.
			Assert.Equal(EVENT_TYPE.N, events.Active());
			Assert.Equal(EVENT_TYPE.N, events.Active());
			Assert.Contains("UI talk 3", Log);
			Assert.Contains("delay 3", Log);
		}

		[Fact]
		public void BreakingABackgroundObjectDropsASoulStone()
		{
			EnterDungeon();
			GameObject bg = csSceneMgr.instance.GetGameManager().m_listBgObject[0];
			Assert.Contains(bg.GetComponent<MLSpace.ObstacleUnit>(), MLSpace.ObstacleManager.Obstacles);
			csAvatar attacker = new GameObject("Attacker").AddComponent<csAvatar>();
			attacker.m_bMainTeam = true;

			Assert.True(csBgObjectMgr.instance.CheckDamage(attacker.gameObject, 1f, 1f));
			// The first hit leaves the object in its slot; the second breaks it, and the slot
			// becomes null.
			Assert.NotNull(csSceneMgr.instance.GetGameManager().m_listBgObject[0]);
			Assert.True(csBgObjectMgr.instance.CheckDamage(attacker.gameObject, 1f, 1f));
			Assert.Null(csSceneMgr.instance.GetGameManager().m_listBgObject[0]);

			csSoulStone stone = Object.FindObjectOfType<csSoulStone>();
			// 12 frames, 0.4 s, for the stone to land.
			Engine.Run(12);
			// The attacker faces right: the stone lands 0.7 nearer (z), not 0.7 further along x.
			Assert.InRange(stone.transform.position.z, bg.transform.position.z - 0.7f, bg.transform.position.z - 0.5f);
			Engine.Run(50);
			// 50 frames on, the stone has been collected.
			Assert.Equal(1, csDropMgr.instance.FinishCount);
			Assert.Same(Camera.main.transform, stone.transform.parent);
			Engine.Run(40);
			Assert.Null(Object.FindObjectOfType<csSoulStone>());
		}

		[Fact]
		public void TheMapsWallsBoundItAndSwitchWithTheMap()
		{
			EnterDungeon();
			// The dungeon's map is the view of its map row; units come in at its respawn point.
			WorldUtil world = Object.FindObjectOfType<WorldUtil>();
			MapManager maps = csPveManager.instance.m_MapManager;
			Assert.Same(world.gameObject, maps.m_CurrentMap.m_BgInfo.BG);
			Assert.Equal("Stage_1_1", maps.m_CurrentMap.m_ownMapData.Name);
			Assert.Same(world.m_ownNavigation.GetNaviDataByTypeID(NAVI_SRC_TYPE.RESPAWN_POINT, 1), csPveManager.instance.m_objDefaultSpawnPoint);
			Assert.Equal(-8f, world.Walls[0].transform.position.x);
			Assert.Equal(3f, world.WallRect.max.z, 3);
			Assert.Equal(20f, world.Walls[1].transform.position.x);
			Assert.Equal(3f, world.Walls[2].transform.position.z);
			Assert.Equal(-3f, world.Walls[3].transform.position.z);

			world.CheckConstrainRect();
			// The camera sees past both side walls: they become obstacles, and bound the map alone.
			Assert.Equal(2, MLSpace.ObstacleManager.Obstacles.FindAll(unit => unit.obstacleType == MLSpace.ObstacleType.Line).Count);
			// A wall that became an obstacle is taken out of the list.
			Assert.Null(world.Walls[0]);
			Assert.Equal(-8f, csTriggerMgr.instance.MapRect.min.x, 3);
			Assert.Equal(20f, csTriggerMgr.instance.MapRect.max.x, 3);

			// The map manager switches the map off and on: its navigation and bounds become the trigger manager's.
			maps.InitMapInfo(1);
			Assert.False(world.gameObject.activeSelf);
			Assert.Null(csTriggerMgr.instance.m_Navigation);
			// Cleared, so the stop at x = 20 at the end shows that switching the map on sets the
			// bounds again.
			csTriggerMgr.instance.MapRect = new Bounds();
			maps.InitMapInfo(0);
			Assert.True(world.gameObject.activeSelf);
			Assert.Same(world.m_ownNavigation, csTriggerMgr.instance.m_Navigation);
			Assert.Same(Camera.main.GetComponent<CustomCamera>().ColliderWalls[0], world.Walls[0]);

			// A hero kept within the map stops at its bounds.
			PlayerUnit hero = AutoHero(0f);
			hero.InitPathFind();
			hero.SetPosition(new Vector3(30f, 0f, 0f));
			// Set to 30 but held at the right bound, x = 20.
			Assert.Equal(20f, hero.GetPosition().x, 3);
		}
	}
}
