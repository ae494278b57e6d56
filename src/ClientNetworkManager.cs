/// <summary>
/// The game's connection to its servers: the game server's address, and those of the chat and
/// sync servers, given by the start scene. The flags say what kind of build this is.
/// </summary>
public class ClientNetworkManager : MonoSingletonWithCreateDontDestory<ClientNetworkManager>
{
	public bool IsLive;
	public bool IsFpsView;
	public bool IsCheat;

	public string ServerURL { get; private set; }
	public string ChatIP { get; private set; }
	public string ChatPort { get; private set; }
	public string SyncIP { get; private set; }
	public string SyncPort { get; private set; }

	public void Init(string p_url, string p_chatIP, string p_chatPort, string p_syncIP, string p_syncPort)
	{
		ServerURL = p_url;
		ChatIP = p_chatIP;
		ChatPort = p_chatPort;
		SyncIP = p_syncIP;
		SyncPort = p_syncPort;
		Net.CNetManager.Instance.Connect(SyncIP + ":" + SyncPort);
	}

	private void Update()
	{
		Net.CNetManager.Instance.Update();
	}
}
