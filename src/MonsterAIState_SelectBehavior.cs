/// <summary>
/// CharAIState_SelectBehavior as a monster does it.
/// </summary>
public class MonsterAIState_SelectBehavior : CharAIState_SelectBehavior
{
}
