using System.Linq;
using IronInterface;
using JalmeRia.Protocol;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>The dungeon's HUD and the stage's title, over the battle of the dungeon scene.</summary>
	public class InGameHudTests : WindowTest
	{
		static GameUnitManager Units
		{
			get { return MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance; }
		}

		/// <summary>The sign-in, the dungeon team (heroes 1 and 2, or as many as asked), the stage picked, then the dungeon scene.</summary>
		void EnterDungeon(int p_stage, int p_heroes = 2)
		{
			for (int id = 1; id <= 3; id++)
				Send(MsgID.Msg_CheatHeroStar, Request.CreateBuilder().SetHeroId(id).SetStar(3));
			StartToLoginOnServer();
			Login();
			for (int id = 1; id <= p_heroes; id++)
				IContents.MyHero.FindHeroine(id).Team = id;
			IContents.MyDungeonInfor.HandleIndex = p_stage;
			csSceneMgr.instance.LoadScene(GAME_SCENE_TYPE.DUNGEON);
			Engine.Run(1);
		}

		/// <summary>The party the dungeon's manager brought in, once the HUD was told of the hero played.</summary>
		PlayerUnit[] Party()
		{
			Engine.Run(2);
			return Units.GetPlayers(1).ToArray();
		}

		static string Portrait(GameObject p_hud, string p_team)
		{
			return Child(Child(p_hud, p_team), "Image").GetComponent<UISprite>().spriteName;
		}

		[Fact]
		public void TheHudShowsThePartyAndTagsTheSecondHeroIn()
		{
			EnterDungeon(101);
			PlayerUnit[] party = Party();
			GameObject hud = Root("InGameHUD");
			IronInGameHeadHpBar[] bars = Child(hud, "HeadBar").GetComponentsInChildren<IronInGameHeadHpBar>(true);
			Assert.Equal(2, bars.Length);
			Assert.Equal("Symbol_1", Child(bars[0].gameObject, "Image").GetComponent<UISprite>().spriteName);
			Assert.True(Child(hud, "Team2").activeSelf);
			Assert.False(Child(hud, "Team3").activeSelf);
			Assert.Equal("Symbol_2", Portrait(hud, "Team2"));
			Assert.True(Child(hud, "Skill1").activeSelf);
			Assert.False(Child(hud, "Skill2").activeSelf);

			// The second hero comes in where the first stood; its portrait now shows the first.
			Click(hud, "Team2");
			Engine.Run(1);
			Assert.True(party[1].IsAvatar);
			Assert.False(party[0].gameObject.activeSelf);
			Assert.Equal("Symbol_1", Portrait(hud, "Team2"));
			Assert.Same(party[1], csSceneMgr.instance.GetGameManager().Avatar);
		}

		[Fact]
		public void WithThreeHeroesATagBringsTheHeroTappedAndSwapsTheirPlaces()
		{
			EnterDungeon(101, 3);
			PlayerUnit[] party = Party();
			GameObject hud = Root("InGameHUD");
			Assert.Equal("Symbol_3", Portrait(hud, "Team3"));

			// The third hero comes in; the first takes its place in the party and on its portrait.
			Click(hud, "Team3");
			Engine.Run(1);
			Assert.Same(party[2], csSceneMgr.instance.GetGameManager().Avatar);
			Assert.Equal("Symbol_2", Portrait(hud, "Team2"));
			Assert.Equal("Symbol_1", Portrait(hud, "Team3"));

			Click(hud, "Team2");
			Engine.Run(1);
			Assert.Same(party[1], csSceneMgr.instance.GetGameManager().Avatar);
			Assert.False(party[2].gameObject.activeSelf);
			Assert.Equal("Symbol_3", Portrait(hud, "Team2"));
			Assert.Equal("Symbol_1", Portrait(hud, "Team3"));
		}

		[Fact]
		public void TheStickMovesTheHeroPlayedUntilItIsLetGo()
		{
			EnterDungeon(101);
			Object.FindObjectOfType<MonsterUnit>().IsAuto = false;
			PlayerUnit hero = Party()[0];
			GameObject hud = Root("InGameHUD");
			float x = hero.GetPosition().x;

			// Held right for a second, the hero runs right at its walk speed, facing that way.
			GameObject stick = Child(hud, "Bar");
			UICamera.Notify(stick, "OnPress", true);
			UICamera.Notify(stick, "OnDrag", new Vector2(30f, 0f));
			Assert.True(Child(hud, "DirPoint1").activeSelf);
			Engine.Run(30);
			Assert.IsAssignableFrom<CharCtrlState_Run>(hero.GetCurrentCtrlState());
			Assert.InRange(hero.GetPosition().x - x, 0.85f, 1f);
			Assert.Equal(90f, hero.transform.eulerAngles.y, 1);

			// Let go, it stops where it is.
			UICamera.Notify(stick, "OnPress", false);
			Assert.False(Child(hud, "DirPoint1").activeSelf);
			Engine.Run(3);
			x = hero.GetPosition().x;
			Engine.Run(30);
			Assert.Equal(x, hero.GetPosition().x);
			Assert.IsType<CharCtrlState_Manual>(hero.GetCurrentCtrlState());
		}

		[Fact]
		public void TheHudsButtonsDriveTheHeroPlayed()
		{
			EnterDungeon(101);
			PlayerUnit hero = Party()[0];
			GameObject hud = Root("InGameHUD");

			// The skill button uses the skill, which then cools down.
			Click(hud, "Skill1");
			Assert.True(hero.IsCurrentCtrlState(typeof(CharCtrlState_Skill)));
			Engine.Run(1);
			Assert.Equal("5", Text(hud, "CoolTimeLabel"));
			hero.SetCtrlState(typeof(CharCtrlState_Ready));
			Engine.Run(1);
			UICamera.Notify(Child(hud, "ActionButtonA"), "OnPress", true);
			Assert.True(hero.IsCurrentCtrlState(typeof(CharCtrlState_Combo)));
			UICamera.Notify(Child(hud, "ActionButtonA"), "OnPress", false);

			// Each hit of the hero adds to its combo and its berserk gauge.
			MonsterUnit monster = Object.FindObjectOfType<MonsterUnit>();
			for (int i = 0; i < 3; i++)
				monster.ReactionMng.OnDamage(1f, hero);
			Engine.Run(1);
			Assert.Equal("3", Text(hud, "Combo_Num"));
			Assert.Equal(0.03f, Child(Child(hud, "Berserk"), "BerserkerGauge").GetComponent<UIProgressBar>().value, 3);
			hero.BerserkMng.Info.Count = 100f;
			Engine.Run(1);
			Assert.True(Child(hud, "FullChargeEffect").activeSelf);
			Click(hud, "BerserkerBtn");
			Assert.True(hero.BerserkMng.IsRun);
			Assert.True(Child(hud, "FX_Bskmode").activeSelf);

			// The auto button goes from manual to attack to skill; the hero plays by itself.
			Click(hud, "ManualBtn");
			Assert.Equal(AutoButton_Kinds.Active_Attack, IContents.Auto);
			Assert.True(hero.IsAuto);
			Click(hud, "AutoSkillBtn");
			Assert.Equal(AutoButton_Kinds.Active_Skill, IContents.Auto);
			Click(hud, "AutoAttackBtn");
			Assert.False(hero.IsAuto);
		}

		[Fact]
		public void PlayedByHandTheHerosSkillAndHeldAttackHitTheMonsterInItsReachToItsDeath()
		{
			EnterDungeon(101);
			PlayerUnit hero = Party()[0];
			GameObject hud = Root("InGameHUD");
			MonsterUnit monster = Object.FindObjectOfType<MonsterUnit>();
			monster.IsAuto = false;
			// Next to the monster, with auto off.
			hero.SetPosition(monster.GetPosition() - new Vector3(1.5f, 0f, 0f));
			float hp = monster.Status.Stats.Hp.Value;

			Click(hud, "Skill1");
			Engine.Run(5);
			Assert.True(monster.Status.CurHp < hp);
			UICamera.Notify(Child(hud, "ActionButtonA"), "OnPress", true);
			for (int i = 0; i < 300 && !monster.IsDied(); i++)
				Engine.Run(1);
			Assert.True(monster.IsDied());
		}

		[Fact]
		public void AutoSwitchedOffTheHeroStopsWhereItIsAndWaitsForTheStickAndButtons()
		{
			EnterDungeon(101);
			PlayerUnit hero = Party()[0];
			GameObject hud = Root("InGameHUD");
			MonsterUnit monster = Object.FindObjectOfType<MonsterUnit>();
			monster.IsAuto = false;
			Click(hud, "ManualBtn");
			Engine.Run(90);
			Assert.True(monster.Status.CurHp < monster.Status.Stats.Hp.Value);

			// Off, it ends the attack it is in (and the burning its own); then nothing moves it.
			Click(hud, "AutoAttackBtn");
			Engine.Run(100);
			float x = hero.GetPosition().x;
			float hp = monster.Status.CurHp;
			Engine.Run(300);
			Assert.Equal(x, hero.GetPosition().x);
			Assert.Equal(hp, monster.Status.CurHp);
			Assert.IsType<CharCtrlState_Manual>(hero.GetCurrentCtrlState());
		}

		[Fact]
		public void APlayedHeroThatFallsLiesWhereItFellUntilALivingOneIsTaggedIn()
		{
			EnterDungeon(101);
			PlayerUnit[] party = Party();
			GameObject hud = Root("InGameHUD");
			party[0].Status.CurHp = 0f;
			Engine.Run(60);
			Assert.True(party[0].gameObject.activeSelf);
			Assert.Same(party[0], csSceneMgr.instance.GetGameManager().Avatar);

			Click(hud, "Team2");
			Engine.Run(1);
			Assert.Same(party[1], csSceneMgr.instance.GetGameManager().Avatar);
			Assert.False(party[0].gameObject.activeSelf);
			Assert.Empty(Exceptions);
		}

		[Fact]
		public void BattleMessagesFloatOverTheBattleFromTheirPoolsAndThePlunderResultLeaves()
		{
			EnterDungeon(101);
			PlayerUnit hero = Party()[0];
			GameObject hud = Root("InGameHUD");
			MonsterUnit monster = Object.FindObjectOfType<MonsterUnit>();
			// A stun on the hero played is named over its head.
			hero.AddEvent(typeof(SkillAffect), new object[] { new SkillInfo(ResourceManager.instance.GetResSkill(2203), 0), monster });
			Engine.Run(1);
			Assert.Equal("Stunned", Text(Child(hud, "Status"), "Label"));

			IronEvent_InGame_Show_Item drop = new IronEvent_InGame_Show_Item();
			drop.ItemList = new[] { 3000101 };
			drop.ShotEvent();
			GameObject line = Child(hud, "Head").transform.GetChild(0).gameObject;
			Assert.Equal("Iron Sword", Text(line, "Label"));
			Engine.Run(61);
			Assert.False(line.activeSelf);

			// The plunder's result: leaving it leaves the dungeon.
			Route(HandlerType.InGame_Plunder_Forge_Result, new IronUIEvent(IronEvent.SHOW_FORGE_PLUNDER_RESULT_VICTORY));
			Assert.True(Child(hud, "PlunderResult").activeSelf);
			Click(hud, "BtnGoOut");
			Engine.Run(1);
			Assert.Equal("Lobby", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
		}

		[Fact]
		public void TheStagesTitleShowsHalfASecondInUnlessItsBossSpeaksFirst()
		{
			EnterDungeon(101);
			GameObject title = Root("LobbyName");
			Engine.Run(16);
			Assert.NotEqual(Vector3.zero, title.transform.localScale);
			Assert.Equal("1-1", Text(title, "StageNumber"));
			Assert.Equal("Forest Road", Text(title, "StageName"));

			// A stage cleared whose boss has a talk waits for the talk to end.
			IContents.MyDungeonInfor.FindDungeon(102).ClearStatus = DUNGEON_CLEAR.CLEAR_3;
			IContents.MyDungeonInfor.HandleIndex = 102;
			csSceneMgr.instance.LoadScene(GAME_SCENE_TYPE.DUNGEON);
			Engine.Run(20);
			title = Root("LobbyName");
			Assert.Equal(Vector3.zero, title.transform.localScale);
			IronUIEvent.ShotEvent(IronEvent.SHOW_DUNGEON_MAP_NAME);
			Engine.Run(16);
			Assert.Equal("Forest Gate", Text(title, "StageName"));
		}
	}
}
