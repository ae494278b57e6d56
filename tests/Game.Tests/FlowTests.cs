using System.Collections.Generic;
using IronInterface;
using JalmeRia.Protocol;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
	/// <summary>The way from the login scene to a battle: the sign-in, the account it gives, the dungeon page and the party.</summary>
	public class FlowTests : WindowTest
	{
		static GameUnitManager Units
		{
			get { return MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance; }
		}

		[Fact]
		public void TheLoginWindowSignsInWithTheDevicesIdAndTheGameGoesToTheLobby()
		{
			StartToLoginOnServer();
			GameObject window = Root("SelectLogin");
			Assert.True(Shown(window));
			// The ID field starts empty; the sign-in uses the device's ID.
			Assert.Equal(string.Empty, Text(window, "UserID"));

			Click(window, "BtnLogin");
			WaitReplies();
			// The scene change lands one frame after the replies are handled.
			Engine.Run(1);
			Assert.Equal("Lobby", SceneManager.GetActiveScene().name);
			Assert.True(Server.Player.IsLoggedIn);
			Assert.Equal(SystemInfo.deviceUniqueIdentifier, LocalAppInfo.GetCurLocalAppInfo().UserID);
			Assert.Equal(SystemInfo.deviceUniqueIdentifier, IContents.Account.m_strAccountID);
		}

		[Fact]
		public void TheSignInGivesTheAccountItsIdLevelsAndStaminaWhichTheProfileShows()
		{
			StartToLoginOnServer();
			// Set on the server before Login so that the sign-in reply carries it.
			Server.Player.UserIdx = 7;
			// The cheats go before Login, so the account is built from the values they set.
			Send(MsgID.Msg_CheatUserLevel, Request.CreateBuilder().SetValue(5));
			Send(MsgID.Msg_CheatVipLevel, Request.CreateBuilder().SetValue(2));
			Send(MsgID.Msg_CheatActionPoint, Request.CreateBuilder().SetValue(68));
			Login();
			Assert.Equal(7, IContents.Account.UID);
			Assert.Equal(7, Network.UserIdx);
			Assert.Equal(5, IContents.Account.AccountLevel);
			Assert.Equal(2, IContents.Account.VipLevel);
			Assert.Equal(68, IContents.Account.MyKeyMax);
			// Stamina is shown as the bare number of MyKeyMax, 68.
			Assert.Equal("68", IContents.Account.MyStamina_ToString);

			Engine.Run(2);
			Assert.Empty(Exceptions);
			Route(HandlerType.LobbyScene_Represent_Infor, new IronUIEvent(IronEvent.SHOW_REPRESENT_INFOR));
			Engine.Run(1);
			GameObject profile = Root("RepresentInfor");
			Assert.Equal("V 2", Text(profile, "VIPLevelText"));
			Assert.Equal("Level 5", Text(profile, "AccountLevel"));
		}

		[Fact]
		public void AGateOfTheWorldMapOpensItsStagesPageWhoseStartGoesIntoTheStage()
		{
			Send(MsgID.Msg_CheatHeroStar, Request.CreateBuilder().SetHeroId(1).SetStar(3));
			EnterLobby();
			GameObject map = Root("WorldMap");
			Assert.True(Shown(Child(map, "Gate101")));
			Assert.False(Child(map, "Gate111").activeSelf);
			Assert.False(Child(map, "Gate201").activeSelf);
			Assert.Equal("1-2", Text(Child(map, "Gate102"), "GateName"));

			Click(map, "Gate101");
			Click(map, "BtnReady");
			GameObject page = Root("DungeonPage");
			Assert.True(Shown(page));
			Assert.Equal("1-1", Text(page, "StageNumber"));
			Assert.Equal("Forest Road", Text(page, "StageName"));

			Click(page, "BtnStart");
			Engine.Run(1);
			Assert.Equal("Dungeon", SceneManager.GetActiveScene().name);
			// 101 is the stage of the gate clicked.
			Assert.Equal(101, csSceneMgr.instance.GetGameManager().m_ownResStage.SPID);

			// With no dungeon team, the leading hero comes in alone.
			Engine.Run(30);
			Assert.Equal(1, csSceneMgr.instance.GetGameManager().Avatar.PcInfo.TableNumber);
			Assert.Single(Units.GetPlayers(1));
			Assert.Empty(Exceptions);
		}

		[Fact]
		public void TheDungeonTeamComesInAtTheSpawnPointWithItsLevelsAndNumbersAndFights()
		{
			Send(MsgID.Msg_CheatHeroLevel, Request.CreateBuilder().SetHeroId(1).SetValue(10));
			Send(MsgID.Msg_CheatHeroStar, Request.CreateBuilder().SetHeroId(2).SetStar(3));
			EnterLobby();
			// The Team number sets the party order, so hero 1 leads and hero 2 waits.
			IContents.MyHero.FindHeroine(1).Team = 1;
			IContents.MyHero.FindHeroine(2).Team = 2;
			IContents.MyDungeonInfor.HandleIndex = 101;
			csSceneMgr.instance.LoadScene(GAME_SCENE_TYPE.DUNGEON);
			Engine.Run(1);

			List<PlayerUnit> party = Units.GetPlayers(1);
			Assert.Equal(2, party.Count);
			PlayerUnit lead = party[0];
			Assert.Same(lead, csSceneMgr.instance.GetGameManager().Avatar);
			Assert.Equal(1, lead.PcInfo.TableNumber);
			// The leader appears at the dungeon's default spawn point.
			Assert.Equal(csPveManager.instance.m_objDefaultSpawnPoint.transform.position, lead.GetPosition());
			Assert.Equal(10, lead.Status.Level);
			// At level 10 hero 1 has 300 HP and 30 physical attack.
			Assert.Equal(300f, lead.Status.CurHp);
			Assert.Equal(30f, lead.Status.Stats.AttackStats.P_Atk.Value);
			// The second hero is created but inactive until it is tagged in.
			Assert.False(party[1].gameObject.activeSelf);
			Assert.Equal(IContents.MyHero.FindHeroine(2).Ability.HP, party[1].Status.Stats.Hp.Value);

			// Set to play by itself, the hero fights the spawner's monster.
			Click(Root("InGameHUD"), "ManualBtn");
			MonsterUnit monster = Object.FindObjectOfType<MonsterUnit>();
			// 200 frames for the hero, playing by itself, to exchange hits with the boss.
			Engine.Run(200);
			Assert.True(monster.MobStatus.IsBoss);
			Assert.True(monster.Status.CurHp < monster.Status.Stats.Hp.Value);
			Assert.True(lead.Status.CurHp < 300f);
			Assert.Empty(Exceptions);
		}
	}
}
