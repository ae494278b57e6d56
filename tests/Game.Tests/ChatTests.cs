using System;
using System.Threading;
using QuaroRo;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class ChatTests : ModelTest, IDisposable
	{
		readonly ChatServer m_chat = new ChatServer(0);

		/// <summary>
		/// Polls up to 200 times, 10 ms apart (about two seconds), then asserts once more so that a
		/// timeout fails the test instead of passing silently.
		/// </summary>
		static void WaitFor(Func<bool> p_done)
		{
			for (int i = 0; i < 200 && !p_done(); i++)
				Thread.Sleep(10);
			Assert.True(p_done());
		}

		[Fact]
		public void ChatLinesChannelsAndAnnouncementsGoThroughTheChatServer()
		{
			MonoSingletonWithCreateDontDestory<GameLogFilter>.Instance.Init();
			Send(JalmeRia.Protocol.MsgID.Msg_CheatHeroLevel, JalmeRia.Protocol.Request.CreateBuilder().SetHeroId(1).SetValue(1));
			Login();
			IContents.Account.NickName = "Hero";
			Network.Init(Network.ServerURL, "127.0.0.1", m_chat.Port.ToString(), "127.0.0.1", "0");
			MyChat mine = IContents.MyChat;
			MyChat other = new MyChat();
			other.ChattingServerConnect();
			WaitFor(() => mine.IsConnetintAlive && other.IsConnetintAlive);

			mine.MyAccountChatting("hello");
			WaitFor(() => other.ChatList.Count == 1);
			Assert.Equal("Hero", other.ChatList[0].UserNickName);
			Assert.Equal("hello", mine.ChatList[0].Text);

			mine.ChangedChannel(7);
			WaitFor(() => mine.Channel == 7);
			mine.MyAccountChatting("only here");
			m_chat.Announce("2///Rival///859///1000304");
			WaitFor(() => other.AnnouncingList.Count == 1);
			// The other client never changed channel, so the line sent on channel 7 must not reach
			// it. Its list still holds only the first line, yet the announcement does arrive.
			Assert.Equal(1, other.ChatList.Count);
			Assert.Equal(1000304, other.AnnouncingList[0].ItemID);
			Assert.Equal("Rival", other.AnnouncingList[0].UserNickName);

			mine.ChangedChannel(1000);
			WaitFor(() => Log.Exists(line => line.Contains("ChatErrorCode : WRONG_CHANNEL")));
			// A refused change leaves the channel at 7.
			Assert.Equal(7, mine.Channel);
			other.Close();
		}

		public new void Dispose()
		{
			m_chat.Dispose();
			base.Dispose();
		}
	}
}
