// Stand-in for the SocketEngine library's client side: the client, its callback and its options,
// and the results it reports.
namespace SocketEngine
{
	public enum ConnectStatus
	{
		SUCCESS,
		FAIL_SOCKET_ERROR,
		FAIL_ALREADY_CONNECTED
	}

	public enum SendStatus
	{
		Success,
		FailNotConnected,
		FailSocketError
	}

	/// <summary>What the client tells its owner, from the client's own thread.</summary>
	public interface INetworkClientCallback
	{
		void OnConnected(INetworkClient client, ConnectStatus status);
		void OnReceived(INetworkClient client, Packet receivedPacket);
		void OnSent(INetworkClient client, SendStatus status, Packet sentPacket);
		void OnDisconnect(INetworkClient client);
	}

	public interface INetworkClient
	{
		bool IsConnectionAlive { get; }
		void Connect(ClientOps ops);
		void Send(Packet packet);
		void Disconnect();
	}

	public class ClientOps
	{
		public INetworkClientCallback CallBackObj { get; private set; }
		public string HostName { get; private set; }
		public string Port { get; private set; }
		public bool NoDelay { get; private set; }
		public int ConnectionTimeOut { get; private set; }

		public ClientOps(INetworkClientCallback callBackObj, string hostName, string port, bool noDelay, int connectionTimeOut)
		{
			CallBackObj = callBackObj;
			HostName = hostName;
			Port = port;
			NoDelay = noDelay;
			ConnectionTimeOut = connectionTimeOut;
		}
	}
}
