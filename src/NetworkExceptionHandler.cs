/// <summary>
/// Watches the requests to the game server whose replies are still to come.
/// </summary>
public class NetworkExceptionHandler : MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>
{
	public bool IsOnlyOnePendingMsg()
	{
		return ClientNetworkManager.Instance.WaitingCount == 1;
	}
}
