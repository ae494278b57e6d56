/// <summary>
/// Which GameLogType lines the game's Debug writes. Init shows every type.
/// </summary>
public class GameLogFilter : MonoSingletonWithCreateDontDestory<GameLogFilter>
{
	public GameLogType ShowTypes = GameLogType.None;

	public void Init()
	{
		ShowTypes = (GameLogType)ulong.MaxValue;
	}

	public bool IsShow(GameLogType p_type)
	{
		return (ShowTypes & p_type) != 0;
	}
}
