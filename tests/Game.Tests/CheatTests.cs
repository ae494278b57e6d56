using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class CheatTests : ModelTest
	{
		/// <summary>A cheat build installs the console; four fingers open it.</summary>
		void OpenConsole()
		{
			Network.IsCheat = true;
			Network.Init(Network.ServerURL, "127.0.0.1", "0", "127.0.0.1", "0");
			Engine.Step();
			// Four touches must begin in the same frame to open the console.
			Input.SetTouches(Enumerable.Range(0, 4).Select(i => new Touch { fingerId = i, phase = TouchPhase.Began }).ToArray());
			Engine.Step();
			Assert.True(DevConsole.Console.IsOpen);
		}

		[Fact]
		public void ConsoleCheatsChangeTheServersStateAndTheRepliesReachThePlayersData()
		{
			Login();
			OpenConsole();
			DevConsole.Console.Execute("CheatGold 500");
			WaitReplies();
			DevConsole.Console.Execute("CheatUserLevelUp 12");
			WaitReplies();
			Assert.Equal(500, Server.Player.Gold);
			Assert.Equal(500, IContents.Account.MyGold);
			Assert.Equal(12, Server.Player.UserLevel);
			DevConsole.Console.Execute("CheatGold");
			// CheatGold with no amount sends nothing, so no request is left waiting.
			Assert.Equal(0, Network.WaitingCount);
		}

		[Fact]
		public void CheatMaxSendsItsItemsOneByOne()
		{
			Login();
			OpenConsole();
			DevConsole.Console.Execute("CheatMax " + (int)SPECIES_TYPE.GLADIATOR);
			int most = 0;
			// Steps until the queue drains and the last item has arrived, capped at 2000 frames.
			for (int frame = 0; frame < 2000 && (Network.WaitingCount > 0 || Server.Player.ItemAmount(2008075) == 0); frame++)
			{
				most = System.Math.Max(most, Network.WaitingCount);
				Engine.Step();
				System.Threading.Thread.Sleep(2);
			}
			// The queue never held more than one request, so CheatMax waits for each reply before
			// sending the next item.
			Assert.Equal(1, most);
			foreach (int item in new[] { 2011135, 2012135, 2013135, 2014135, 2015065, 2016135, 2006075, 2007075, 2008075 })
				Assert.Equal(1, Server.Player.ItemAmount(item));
		}
	}
}
