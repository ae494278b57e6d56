/// <summary>
/// CharCtrlState_Combo as a monster does it.
/// </summary>
public class MonsterCtrlState_Combo : CharCtrlState_Combo
{
}
