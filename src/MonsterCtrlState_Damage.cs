/// <summary>
/// CharCtrlState_Damage as a monster does it.
/// </summary>
public class MonsterCtrlState_Damage : CharCtrlState_Damage
{
}
