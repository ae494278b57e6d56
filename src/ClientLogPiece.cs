/// <summary>
/// One line of the client's log, as a LogProcess hands it on.
/// </summary>
public class ClientLogPiece
{
	public GameLogType Type;
	public string Message = string.Empty;
}
