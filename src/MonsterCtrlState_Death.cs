/// <summary>
/// CharCtrlState_Death as a monster does it.
/// </summary>
public class MonsterCtrlState_Death : CharCtrlState_Death
{
}
