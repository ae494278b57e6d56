using System;
using System.Collections.Generic;
using System.Threading;
using IronInterface;
using JalmeRia.Protocol;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// A world with the game-server stand-in on a free port, the game's connection to it, the
	/// option and sound managers the start makes, and the player's data and auto setting
	/// forgotten. Requests go to
	/// the server and their replies to the game's readers, a frame at a time.
	/// </summary>
	public abstract class ModelTest : WorldTest, IDisposable
	{
		protected readonly GameServer Server = new GameServer(0);
		protected readonly ClientNetworkManager Network;

		/// <summary>The UI events shot during the test.</summary>
		protected readonly List<IronEvent> Events = new List<IronEvent>();

		/// <summary>What the game threw (a reader, a frame), as the engine logs it.</summary>
		protected readonly List<string> Exceptions = new List<string>();

		/// <summary>Catches UI events for the test, as a part of the UI would.</summary>
		class Catcher : IronInterpreter, IronHandler
		{
			public List<IronEvent> Events;

			public override void OnEventProcess(IronUIEvent p_event)
			{
				Events.Add(p_event.Type);
			}
		}

		protected ModelTest()
		{
			Application.logMessageReceived += OnException;
			IContents.ClearData();
			IContents.Auto = AutoButton_Kinds.InActive;
			GameObject manager = new GameObject("Manager");
			manager.AddComponent<csFileMgr>();
			manager.AddComponent<csSoundMgr>();
			Network = ClientNetworkManager.Instance;
			Network.Init("http://127.0.0.1:" + Server.Port + "/api/Game", "127.0.0.1", "0", "127.0.0.1", "0");
		}

		void OnException(string p_condition, string p_stackTrace, LogType p_type)
		{
			if (p_type == LogType.Exception)
				Exceptions.Add(p_condition);
		}

		protected void Catch(params IronEvent[] p_events)
		{
			Catcher catcher = new GameObject("Catcher").AddComponent<Catcher>();
			catcher.Events = Events;
			foreach (IronEvent type in p_events)
				Collector.Current.AddCatchEvent(type, catcher);
		}

		/// <summary>Sends the request and runs frames until its reply has been read.</summary>
		protected void Send(MsgID p_msgID, Request.Builder p_request = null)
		{
			Network.Send(p_msgID, p_request ?? Request.CreateBuilder());
			WaitReplies();
		}

		/// <summary>Runs frames until no request waits for its reply.</summary>
		protected void WaitReplies()
		{
			for (int frame = 0; frame < 1000 && Network.WaitingCount > 0; frame++)
			{
				Engine.Step();
				Thread.Sleep(2);
			}
			Assert.Equal(0, Network.WaitingCount);
			Assert.True(Exceptions.Count == 0, string.Join("\n", Exceptions));
		}

		protected void Login()
		{
			Send(MsgID.Msg_Login);
		}

		protected void CheatItem(int p_itemID, int p_amount)
		{
			Send(MsgID.Msg_CheatItem, Request.CreateBuilder().SetItemId(p_itemID).SetAmount(p_amount));
		}

		/// <summary>Another player the server knows, with a team of heroes (number, star, level).</summary>
		protected OpponentInfo.Builder AddOther(long p_userIdx, string p_name, int p_rankingPoint, params int[] p_heroes)
		{
			OpponentInfo.Builder other = OpponentInfo.CreateBuilder().SetUserIdx(p_userIdx).SetNickname(p_name).SetRankingPoint(p_rankingPoint);
			for (int i = 0; i + 2 < p_heroes.Length; i += 3)
				other.AddTeam(Hero.CreateBuilder().SetHeroId(p_heroes[i]).SetStar(p_heroes[i + 1]).SetLevel(p_heroes[i + 2]));
			Server.Player.Others.Add(other);
			return other;
		}

		public new void Dispose()
		{
			Application.logMessageReceived -= OnException;
			Server.Dispose();
			base.Dispose();
		}
	}
}
