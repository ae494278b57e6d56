using System.Linq;
using IronInterface;
using JalmeRia.Protocol;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>The lobby's bars and marks: the loading picture, the busy mark, the console and the top bar, the head tags.</summary>
	public class LobbyPartTests : WindowTest
	{
		[Fact]
		public void TheLoadingPictureShowsThenFadesAway()
		{
			ToolSingleton<IContents>.ByInstance.PrevLoadingPageName = "Loading_03";
			EnterLobby();
			GameObject page = Root("PrevLoadingPage");
			Assert.True(Child(page, "Loading_03").activeSelf);
			Assert.False(Child(page, "Loading_01").activeSelf);
			Engine.Run(32);
			Assert.False(Child(page, "Loading_03").activeSelf);
			Assert.True(page.activeSelf);
			Engine.Run(32);
			Assert.False(page.activeSelf);
		}

		[Fact]
		public void TheBusyMarkCoversTheScreenWhileAnythingIsPendingAndSpinsAfterASecond()
		{
			EnterLobby();
			GameObject wait = Root("WaitMark");
			IronUI.Wait.Show("Network1");
			IronUI.Wait.Show("Network2");
			Engine.Run(1);
			Assert.True(IContents.CorverFrame);
			Assert.True(Shown(wait));
			Assert.Equal(Vector3.zero, Child(wait, "mark").transform.localScale);
			Engine.Run(31);
			Assert.NotEqual(Vector3.zero, Child(wait, "mark").transform.localScale);
			Assert.True(Child(wait, "mark").GetComponent<UISpriteAnimation>().isPlaying);
			IronUI.Wait.Hide("Network1");
			Engine.Run(1);
			Assert.True(IContents.CorverFrame);
			IronUI.Wait.Hide("Network2");
			Engine.Run(1);
			Assert.False(IContents.CorverFrame);
			Assert.False(Shown(wait));
		}

		[Fact]
		public void F1OpensTheConsoleAndReturnSendsItsLine()
		{
			EnterLobby();
			GameObject console = Root("SuperCommandLine");
			Assert.False(Shown(console));
			Input.PressKey(KeyCode.F1);
			Engine.Run(1);
			Assert.True(Shown(console));
			// The top bar keeps its buttons: its back button is for a hero's information alone.
			GameObject top = Root("LobbyTop");
			Assert.True(Child(top, "TopButtonGroup").activeSelf);
			Assert.False(Child(top, "BackButton").activeSelf);
			Child(console, "Input").GetComponent<UIInput>().value = "ADDITEM 3000101 2";
			Engine.Run(3);
			Input.PressKey(KeyCode.Return);
			Engine.Run(1);
			WaitReplies();
			Assert.Equal(2, Server.Player.ItemAmount(3000101));
			Assert.Equal(string.Empty, Child(console, "Input").GetComponent<UIInput>().value);
			Input.PressKey(KeyCode.Return);
			Engine.Run(1);
			Assert.False(Shown(console));
		}

		[Fact]
		public void AnNpcsTagShowsItsNameAndItSpeaksOfTheMailThatWaits()
		{
			Send(MsgID.Msg_CheatMail, Request.CreateBuilder().SetStringId(5001).SetItemId(1000005));
			EnterLobby();
			// Nothing in the code brings the lobby's NPCs in: the event is sent as the lobby would.
			NPCUnit npc = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.CreateNPC(1, ResourceManager.instance.GetLobbyNpc(1), false);
			IronEvent_Lobby_Appearance_Npc appear = new IronEvent_Lobby_Appearance_Npc();
			appear.TableNumber = 1;
			appear.gameobj = npc.gameObject;
			appear.ShotEvent();
			IronID tag = Root("HeadID").GetComponentInChildren<IronID>();
			Assert.Equal("Board", tag.transform.parent.name);
			Assert.Equal("Postman", Text(tag.gameObject, "Name"));

			// Every 7 seconds the NPC whose content waits for the player says so.
			Engine.Run(211);
			Assert.True(tag.GetNPC_NowSpeeching());
			Assert.Equal("Postman: You have mail!", Text(tag.gameObject, "Speech"));
			Engine.Run(91);
			Assert.False(tag.GetNPC_NowSpeeching());

			// The tag goes back to its pool with its character.
			Object.Destroy(npc.gameObject);
			Engine.Run(2);
			Assert.False(tag.gameObject.activeSelf);
		}
	}
}
