/// <summary>
/// CharCtrlState_Auto as a monster does it.
/// </summary>
public class MonsterCtrlState_Auto : CharCtrlState_Auto
{
}
