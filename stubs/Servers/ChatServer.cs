// Stand-in for the game's chat server, on 127.0.0.1: each client's packets (a byte count, low byte
// first, then a ChatMessage as UTF-16 JSON) are read on a thread of its own. A chat line goes to
// the other clients of its channel, a channel change is answered (refused outside 1 to
// ChannelCount.Max), and Announce sends an announcement line to every client.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Newtonsoft.Json;
using QuaroRo;

public class ChatServer : IDisposable
{
	class Client
	{
		public TcpClient Tcp;
		public int Channel = 1;
	}

	readonly TcpListener listener;
	readonly List<Client> clients = new List<Client>();

	/// <summary>Port 0 takes any free port.</summary>
	public ChatServer(int port)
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
				Client client = new Client { Tcp = listener.AcceptTcpClient() };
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

	void Serve(Client client)
	{
		try
		{
			NetworkStream stream = client.Tcp.GetStream();
			byte[] size = new byte[4];
			while (true)
			{
				stream.ReadExactly(size, 0, 4);
				byte[] body = new byte[BinaryPrimitives.ReadInt32LittleEndian(size)];
				stream.ReadExactly(body, 0, body.Length);
				Handle(client, JsonConvert.DeserializeObject<ChatMessage>(ChatUtil.StringFromByteArr(body)));
			}
		}
		catch (Exception)
		{
			// the client left
		}
		lock (clients)
			clients.Remove(client);
		client.Tcp.Close();
	}

	void Handle(Client from, ChatMessage message)
	{
		if (message.c == (short)ChatProtocolCmd.ChangeChannel)
		{
			if (message.cn < 1 || message.cn > (int)ChannelCount.Max)
				message.ec = (short)ChatErrorCode.WRONG_CHANNEL;
			else
				from.Channel = message.cn;
			Send(from, message);
		}
		else if (message.c == (short)ChatProtocolCmd.Chatting)
		{
			foreach (Client client in Clients())
				if (client != from && client.Channel == message.cn)
					Send(client, message);
		}
	}

	/// <summary>An announcement line ("kind///nick///num///id[///grade]") to every client.</summary>
	public void Announce(string line)
	{
		ChatMessage message = new ChatMessage();
		message.c = (short)ChatProtocolCmd.Announcement;
		message.m = line;
		message.si = -2;
		foreach (Client client in Clients())
			Send(client, message);
	}

	Client[] Clients()
	{
		lock (clients)
			return clients.ToArray();
	}

	static void Send(Client client, ChatMessage message)
	{
		byte[] body = ChatUtil.BytesFromString(JsonConvert.SerializeObject(message, Formatting.Indented));
		byte[] size = new byte[4];
		BinaryPrimitives.WriteInt32LittleEndian(size, body.Length);
		try
		{
			lock (client)
			{
				NetworkStream stream = client.Tcp.GetStream();
				stream.Write(size, 0, 4);
				stream.Write(body, 0, body.Length);
			}
		}
		catch (IOException)
		{
			// the client left; its own thread drops it
		}
	}

	public void Dispose()
	{
		listener.Stop();
		foreach (Client client in Clients())
			client.Tcp.Close();
	}
}
