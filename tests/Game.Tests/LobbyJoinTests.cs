using System.Collections.Generic;
using IronInterface;
using JalmeRia.Protocol;
using Net.Common.Data.Guild;
using QuaroRo;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// The lobby's windows whose work goes on in another part: the message boxes they ask
	/// through, the panels they open and close with them, the lists of the developer panel.
	/// </summary>
	public class LobbyJoinTests : WindowTest
	{
		/// <summary>
		/// Gold 1000 is under the 1,500 fee, so the OK after the fee is asked is refused for gold.
		/// </summary>
		[Fact]
		public void AssemblingAsksTheFeeAndTooFewPiecesOrTooLittleGoldAreRefused()
		{
			Server.Player.Gold = 1000;
			// Three of the five pieces an assembly takes; two more are given further down.
			CheatItem(7000101, 3);
			EnterLobby();
			IronEvent_Lobby_Show_Assemble_Window.Shot(1);
			GameObject tip = Root("AssembleToolTip");

			// Three pieces of five: the system message says so for its time, and nothing is asked.
			Click(tip, "AssembleButton");
			// Too few pieces are refused before any message box, so the box's panel stays hidden.
			Assert.Equal("Not enough pieces.", SystemMessage);
			Assert.False(Child(MessageBox(), "Panel").activeSelf);
			// The system message is shown for a time; 46 steps outlast it, and then it is cleared
			// to null.
			Engine.Run(46);
			Assert.Null(SystemMessage);

			// Two more make five: the fee is asked; Cancel leaves them, OK checks the gold again.
			CheatItem(7000101, 2);
			// The window is shot again so that it reads the new piece count.
			IronEvent_Lobby_Show_Assemble_Window.Shot(1);
			Click(tip, "AssembleButton");
			Assert.Equal("Assemble the item for this much gold?", Text(MessageBox(), "Contents"));
			Assert.Equal("1,500", Text(MessageBox(), "Gold"));
			Assert.True(Child(MessageBox(), "Btn_Cancel").activeSelf);
			Click(MessageBox(), "Btn_Cancel");
			Assert.False(Child(MessageBox(), "Panel").activeSelf);
			Assert.True(Shown(tip));

			Click(tip, "AssembleButton");
			Click(MessageBox(), "Btn_OK");
			Assert.Equal("Not enough gold.", Text(MessageBox(), "Contents"));
			// The refusal reuses the same box with the gold and Cancel hidden, leaving OK as its
			// only answer.
			Assert.False(Child(MessageBox(), "Gold").activeSelf);
			Assert.False(Child(MessageBox(), "Btn_Cancel").activeSelf);
			// Looked up by 1, the number the window was shot with; neither Cancel nor the refused
			// OK takes any of the five pieces.
			Assert.Equal(5, IContents.MyInven.FindItem(1L).ItemCount);
		}

		[Fact]
		public void TheCompareToolTipGoesAwayWithTheItemsToolTip()
		{
			// Hero 1 at level 10 can wear the helmet, which needs level 5.
			Send(MsgID.Msg_CheatHeroLevel, Request.CreateBuilder().SetHeroId(1).SetValue(10));
			CheatItem(3100101, 1);
			EnterLobby();
			Wear(IContents.MyHero.FindHeroine(1), 3100101, EquipSlotDefine.HELMET);
			// The compare tip shows what this hero wears, so the worn helmet must be on hero 1.
			Collector.Current.Support.HandleChampionIndex = 1;

			IronEvent_Lobby_Show_Inven_Tool_Tip show = new IronEvent_Lobby_Show_Inven_Tool_Tip();
			show.MyEquipDefine = EquipSlotDefine.MAX;
			show.UniqueNumber = IContents.MyInven.FindItem(3100101).UniqueNumber;
			show.ShotEvent();
			// Seven steps let the tool tips finish fading in.
			Engine.Run(7);
			GameObject compare = Root("EquipToolTip");
			Assert.True(Shown(Root("InvenToolTip")));
			Assert.True(Shown(compare));

			Input.PressKey(KeyCode.Escape);
			// The key is read on the next step, so one step must pass before the windows are
			// checked.
			Engine.Step();
			Assert.False(Shown(Root("InvenToolTip")));
			Assert.False(Shown(compare));
		}

		[Fact]
		public void TheForgeListOpensTheTeamPanelAndTakesItAwayWhenClosed()
		{
			Send(MsgID.Msg_CheatHeroLevel, Request.CreateBuilder().SetHeroId(1).SetValue(10));
			EnterLobby();
			// The team panel shows the forge's doll team, so hero 1 is put in team 1 before the
			// list opens.
			IContents.TeamSlotType = TeamSlotKindof.Team_Forge_Doll;
			IContents.MyHero.FindHeroine(1).DollTeamNumber = 1;
			Assert.Null(Root("ForgeTeamManager"));

			IronUIEvent.ShotEvent(IronEvent.SHOW_FORGE_LIST_WINDOW);
			GameObject team = Root("ForgeTeamManager");
			GameObject list = Root("ForgeListWindow");
			Heroine hero = IContents.MyHero.FindHeroine(1);
			// The hero's ability is recomputed here so the expected attack matches what the panel
			// computed.
			hero.UpdateAbility_FromReturn();
			Assert.True(Shown(team));
			Assert.Equal(hero.Ability.Apoint.ToString(), Text(team, "AttackAbilitySymbolNumber"));
			// The list and the team panel each hold a layer; one Escape must take both, leaving
			// none.
			Assert.Equal(2, IronLayer.Count);

			Input.PressKey(KeyCode.Escape);
			Engine.Step();
			Assert.False(Shown(list));
			Assert.False(Shown(team));
			Assert.Equal(0, IronLayer.Count);
		}

		/// <summary>A doll craft of ten minutes by hero 1, and its status window.</summary>
		GameObject StartCraft()
		{
			IContents.TeamSlotType = TeamSlotKindof.Team_Forge_Doll;
			// 600 seconds is the ten minutes of the summary.
			IContents.MyCraftInfor.StartCraftEvent(600, 1, 0);
			// The replies are awaited first so that the status window reads the craft already
			// started.
			WaitReplies();
			IronUIEvent.ShotEvent(IronEvent.SHOW_FORGE_STATUS_WINDOW);
			return Root("ForgeStatusWindow");
		}

		[Fact]
		public void ACraftIsStoppedOrCompletedAtOnceWhenThePlayerSaysSo()
		{
			Send(MsgID.Msg_CheatHeroLevel, Request.CreateBuilder().SetHeroId(1).SetValue(10));
			EnterLobby();

			// The stop is asked: Cancel keeps the craft, OK stops it and closes the window.
			GameObject status = StartCraft();
			Click(status, "BtnStop");
			Assert.Equal("Stop the craft? Nothing is made.", Text(MessageBox(), "Contents"));
			Click(MessageBox(), "Btn_Cancel");
			// Cancel sends no request, so nothing waits on the network.
			Assert.Equal(0, Network.WaitingCount);
			Assert.True(status.GetComponent<IronForgeStatusWindow>().IsShow());
			Click(status, "BtnStop");
			Click(MessageBox(), "Btn_OK");
			WaitReplies();
			// Seven steps cover the 0.2 s fade.
			Engine.Run(7);  // the window fades out in 0.2 s
			// A stopped craft leaves no end tick.
			Assert.Equal(0, IContents.MyCraftInfor.DollEndTick.Ticks);
			Assert.False(status.GetComponent<IronForgeStatusWindow>().IsShow());

			// Completed at once for crystals: the craft's result shows.
			Server.Player.Crystal = 60;
			status = StartCraft();
			Click(status, "BtnCompleteImmediately");
			Assert.Equal("Complete the craft now with crystals?", Text(MessageBox(), "Contents"));
			Click(MessageBox(), "Btn_OK");
			WaitReplies();
			Assert.Equal(10, IContents.Account.MyCash);
			GameObject result = Root("ForgeResultWindow");
			Assert.True(result.GetComponent<IronForgeResultWindow>().IsShow());
			Assert.Equal("Wooden doll", Text(Child(result, "ExItem0"), "ItemName"));

			// Too few crystals: the server refuses and the craft goes on.
			Click(result, "Btn_OK");
			status = StartCraft();
			Click(status, "BtnCompleteImmediately");
			// The client still sends the request; only the server's refusal keeps the 10 crystals
			// and the craft.
			Click(MessageBox(), "Btn_OK");
			WaitReplies();
			Assert.Equal(10, IContents.Account.MyCash);
			Assert.NotEqual(0, IContents.MyCraftInfor.DollEndTick.Ticks);
		}

		[Fact]
		public void TheDeveloperPanelStagesTheMonstersAdded()
		{
			EnterLobby();
			GameObject tool = Root("EditorTool");
			Click(tool, "Btn_Enter");
			Click(tool, "Btn_Monster");
			Child(tool, "MID_InputBox").GetComponent<UIInput>().value = "1001";
			Child(tool, "MMonsterName_InputBox").GetComponent<UIInput>().value = "Slime";
			Child(tool, "MCount_InputBox").GetComponent<UIInput>().value = "3";
			Click(tool, "Btn_MonsterSave");
			// Saving clears the ID box, but the count box keeps its 3, so Bat is saved with 3 too.
			Assert.Equal("", Child(tool, "MID_InputBox").GetComponent<UIInput>().value);

			Child(tool, "MID_InputBox").GetComponent<UIInput>().value = "1002";
			Child(tool, "MMonsterName_InputBox").GetComponent<UIInput>().value = "Bat";
			Click(tool, "Btn_MonsterSave");
			// The grid lays out its rows on the next step.
			Engine.Step();
			List<string> rows = new List<string>();
			foreach (MonsterInfor row in Child(tool, "MonsterGrid").GetComponentsInChildren<MonsterInfor>())
				rows.Add(row.GetComponentInChildren<UILabel>().text);
			Assert.Equal(new List<string> { "1001     /     Slime     /     3마리", "1002     /     Bat     /     3마리" }, rows);
		}

		[Fact]
		public void AMemberOfAnotherGuildShowsNoAccountNameAsAnEmptyText()
		{
			EnterLobby();
			CGuildInfo guild = new CGuildInfo { GUID = 7, GuildName = "Knights", Icon = "3/12/7", LeaderName = "Arthur", MemberCount = 1, MaxMemberCount = 50 };
			// Only an ID is given, with no account name, and that is what the row shows as empty.
			guild.MemberList.Add(new CGuildMember { CPID = 1 });
			IContents.GuildInfor.SetRecommandGuildList(new List<CGuildInfo> { guild });
			Route(HandlerType.LobbyScene_Guild_Recommand_Window, new IronUIEvent(IronEvent.SHOW_RECOMMAND_GUILD_WINDOW));
			// The first row is the only guild set in the list.
			Click(Child(Root("GuildRecommandWindow"), "ListMgr").transform.GetChild(0).gameObject, "ActionButton");
			GameObject window = Root("GuildInformationWindow");
			Assert.Equal("Members (1)", Text(window, "GuildMemberTitle"));
			Assert.Equal("", Text(Child(window, "ListMgr").transform.GetChild(0).gameObject, "AccountName"));
		}
	}
}
