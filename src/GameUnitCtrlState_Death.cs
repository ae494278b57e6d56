/// <summary>
/// A unit dies.
/// </summary>
public class GameUnitCtrlState_Death : CharCtrlState
{
}
