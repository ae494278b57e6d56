// Stand-in for the game's packet (sync) server: takes the client's socket packets on 127.0.0.1,
// one connection per client, and answers each request through PacketPlayer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Net.Common.Packet;

public class PacketServer : IDisposable
{
	readonly TcpListener listener;
	readonly List<TcpClient> clients = new List<TcpClient>();

	/// <summary>The one player it keeps, with every request read so far.</summary>
	public readonly PacketPlayer Player = new PacketPlayer();

	/// <summary>Port 0 takes any free port.</summary>
	public PacketServer(int port)
	{
		listener = new TcpListener(IPAddress.Loopback, port);
		listener.Start();
		new Thread(AcceptLoop) { IsBackground = true }.Start();
	}

	public int Port
	{
		get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
	}

	void AcceptLoop()
	{
		try
		{
			while (true)
			{
				TcpClient client = listener.AcceptTcpClient();
				lock (clients)
					clients.Add(client);
				new Thread(() => Serve(client)) { IsBackground = true }.Start();
			}
		}
		catch (Exception e) when (e is SocketException || e is InvalidOperationException)
		{
			// stopped (InvalidOperationException: stopped before the first accept)
		}
	}

	/// <summary>A request that has no answer closes the connection.</summary>
	void Serve(TcpClient client)
	{
		try
		{
			using (client)
			{
				NetworkStream stream = client.GetStream();
				CPacket_Recv request;
				while ((request = CPacket_Recv.ReadFrom(stream)) != null)
				{
					CPacket_Send reply;
					lock (Player)
						reply = Player.Answer(request);
					if (reply == null)
						break;
					reply.WriteTo(stream);
				}
			}
		}
		catch (Exception e) when (e is IOException || e is ObjectDisposedException)
		{
			// the client went away, or the server stopped
		}
	}

	public void Dispose()
	{
		listener.Stop();
		lock (clients)
			foreach (TcpClient client in clients)
				client.Close();
	}
}
