/// <summary>
/// Keeps count of the requests to the game server whose replies are still to come.
/// </summary>
public class NetworkExceptionHandler : MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>
{
	private int m_nPendingMsg;

	public void AddPendingMsg()
	{
		m_nPendingMsg++;
	}

	public void RemovePendingMsg()
	{
		m_nPendingMsg--;
	}

	public bool IsOnlyOnePendingMsg()
	{
		return m_nPendingMsg == 1;
	}
}
