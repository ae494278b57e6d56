// The server stand-ins, one program on 127.0.0.1: the game server (HTTP, 4200 by default), the
// packet (sync) server (3998 by default) and the chat server (3999 by default), on the ports given
// on the command line. Each line typed in goes out as a chat announcement. It runs until stopped (Ctrl+C or SIGTERM).
using System;

static class Program
{
	static void Main(string[] args)
	{
		int gamePort = args.Length > 0 ? int.Parse(args[0]) : 4200;
		int packetPort = args.Length > 1 ? int.Parse(args[1]) : 3998;
		int chatPort = args.Length > 2 ? int.Parse(args[2]) : 3999;
		using (GameServer game = new GameServer(gamePort))
		using (PacketServer packet = new PacketServer(packetPort))
		using (ChatServer chat = new ChatServer(chatPort))
		{
			Console.WriteLine("Game server on http://127.0.0.1:" + game.Port + "/api/Game");
			Console.WriteLine("Packet server on 127.0.0.1:" + packet.Port);
			Console.WriteLine("Chat server on 127.0.0.1:" + chat.Port);
			string line;
			while ((line = Console.ReadLine()) != null)
				chat.Announce(line);
			game.Stopping.WaitOne();
		}
	}
}
