// The server stand-ins, one program on 127.0.0.1: for now the packet (sync) server, on the port
// given on the command line (3998 by default). It runs until stopped.
using System;
using System.Threading;

static class Program
{
	static void Main(string[] args)
	{
		int packetPort = args.Length > 0 ? int.Parse(args[0]) : 3998;
		using (PacketServer packet = new PacketServer(packetPort))
		{
			Console.WriteLine("Packet server on 127.0.0.1:" + packet.Port);
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
