// Stand-in for the SocketEngine library's IocpTcpClient: a TCP client that connects, sends and
// receives whole packets on a thread of its own and reports each to its callback.
using System;
using System.Buffers.Binary;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace SocketEngine
{
	public class IocpTcpClient : INetworkClient
	{
		TcpClient m_tcp;
		NetworkStream m_stream;
		INetworkClientCallback m_callback;
		readonly object m_sendLock = new object();

		public bool IsConnectionAlive
		{
			get { return m_tcp != null && m_tcp.Connected; }
		}

		/// <summary>Connects on the client's thread, which then reads the packets that come.</summary>
		public void Connect(ClientOps ops)
		{
			m_callback = ops.CallBackObj;
			if (IsConnectionAlive)
			{
				m_callback.OnConnected(this, ConnectStatus.FAIL_ALREADY_CONNECTED);
				return;
			}
			Thread thread = new Thread(() => Run(ops));
			thread.IsBackground = true;
			thread.Start();
		}

		void Run(ClientOps ops)
		{
			try
			{
				m_tcp = new TcpClient();
				m_tcp.NoDelay = ops.NoDelay;
				if (!m_tcp.ConnectAsync(ops.HostName, int.Parse(ops.Port)).Wait(ops.ConnectionTimeOut))
					throw new SocketException((int)SocketError.TimedOut);
				m_stream = m_tcp.GetStream();
			}
			catch (Exception)
			{
				m_tcp = null;
				m_callback.OnConnected(this, ConnectStatus.FAIL_SOCKET_ERROR);
				return;
			}
			m_callback.OnConnected(this, ConnectStatus.SUCCESS);
			try
			{
				byte[] size = new byte[4];
				while (true)
				{
					m_stream.ReadExactly(size, 0, 4);
					byte[] body = new byte[BinaryPrimitives.ReadInt32LittleEndian(size)];
					m_stream.ReadExactly(body, 0, body.Length);
					m_callback.OnReceived(this, new Packet(body, 0, body.Length));
				}
			}
			catch (Exception)
			{
				// The connection closed.
			}
			Disconnect();
		}

		public void Send(Packet packet)
		{
			SendStatus status = SendStatus.FailNotConnected;
			if (IsConnectionAlive)
			{
				try
				{
					lock (m_sendLock)
					{
						byte[] size = new byte[4];
						BinaryPrimitives.WriteInt32LittleEndian(size, packet.PacketRaw.Length);
						m_stream.Write(size, 0, 4);
						m_stream.Write(packet.PacketRaw, 0, packet.PacketRaw.Length);
					}
					status = SendStatus.Success;
				}
				catch (IOException)
				{
					status = SendStatus.FailSocketError;
				}
			}
			m_callback.OnSent(this, status, packet);
		}

		public void Disconnect()
		{
			TcpClient tcp = Interlocked.Exchange(ref m_tcp, null);
			if (tcp == null)
				return;
			tcp.Close();
			m_callback.OnDisconnect(this);
		}
	}
}
