/// <summary>
/// CharCtrlState_DeathSkill as a monster does it.
/// </summary>
public class MonsterCtrlState_DeathSkill : CharCtrlState_DeathSkill
{
}
