// The server stand-ins, one program on 127.0.0.1: the game server (HTTP, 4200 by default) and the
// packet (sync) server (3998 by default), on the ports given on the command line. It runs until
// stopped.
using System;
using System.Threading;

static class Program
{
	static void Main(string[] args)
	{
		int gamePort = args.Length > 0 ? int.Parse(args[0]) : 4200;
		int packetPort = args.Length > 1 ? int.Parse(args[1]) : 3998;
		using (GameServer game = new GameServer(gamePort))
		using (PacketServer packet = new PacketServer(packetPort))
		{
			Console.WriteLine("Game server on http://127.0.0.1:" + game.Port + "/api/Game");
			Console.WriteLine("Packet server on 127.0.0.1:" + packet.Port);
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
