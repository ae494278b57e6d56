// The server stand-ins, one program on 127.0.0.1: the game server (HTTP, 4200 by default), the
// packet (sync) server (3998 by default) and the chat server (3999 by default), on the ports given
// on the command line, both game servers knowing the other players of OtherPlayers.txt beside the
// program, and the packet server's player being the game server's account (its level, leading
// hero). Each line typed in goes out as a chat announcement. It runs until stopped (Ctrl+C or
// SIGTERM), its input open or not.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using JalmeRia.Protocol;

static class Program
{
	static void Main(string[] args)
	{
		int gamePort = args.Length > 0 ? int.Parse(args[0]) : 4200;
		int packetPort = args.Length > 1 ? int.Parse(args[1]) : 3998;
		int chatPort = args.Length > 2 ? int.Parse(args[2]) : 3999;
		string others = Path.Combine(AppContext.BaseDirectory, "OtherPlayers.txt");
		using (GameServer game = new GameServer(gamePort))
		using (PacketServer packet = new PacketServer(packetPort))
		using (ChatServer chat = new ChatServer(chatPort))
		{
			lock (game.Player)
				game.Player.Others.AddRange(ReadOthers(others));
			lock (packet.Player)
				packet.Player.Account = game.Player;
			Console.WriteLine("Game server on http://127.0.0.1:" + game.Port + "/api/Game");
			Console.WriteLine("Packet server on 127.0.0.1:" + packet.Port);
			Console.WriteLine("Chat server on 127.0.0.1:" + chat.Port);
			new Thread(() =>
			{
				string line;
				while ((line = Console.ReadLine()) != null)
					chat.Announce(line);
			}) { IsBackground = true }.Start();
			game.Stopping.WaitOne();
		}
	}

	/// <summary>
	/// The other players of the file, a line each: number, nickname, level, PvP points, tower floor,
	/// then the heroes of the team as hero:star:level (the first leads). '#' starts a comment line.
	/// </summary>
	static List<OpponentInfo.Builder> ReadOthers(string path)
	{
		List<OpponentInfo.Builder> others = new List<OpponentInfo.Builder>();
		foreach (string line in File.ReadAllLines(path))
		{
			string[] fields = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
			if (fields.Length < 5 || fields[0].StartsWith("#"))
				continue;
			OpponentInfo.Builder other = OpponentInfo.CreateBuilder().SetUserIdx(long.Parse(fields[0])).SetNickname(fields[1])
				.SetUserLevel(int.Parse(fields[2])).SetRankingPoint(int.Parse(fields[3])).SetTowerFloor(long.Parse(fields[4]));
			for (int i = 5; i < fields.Length; i++)
			{
				string[] hero = fields[i].Split(':');
				other.AddTeam(Hero.CreateBuilder().SetHeroId(int.Parse(hero[0])).SetStar(int.Parse(hero[1])).SetLevel(int.Parse(hero[2])));
			}
			if (other.TeamCount > 0)
				other.SetLeaderHeroId(other.GetTeam(0).HeroId).SetLeaderHeroStar(other.GetTeam(0).Star);
			others.Add(other);
		}
		return others;
	}
}
