/// <summary>
/// A character uses its skill of death (its first parameter), then lies dead.
/// </summary>
public class CharCtrlState_DeathSkill : CharCtrlState_Skill
{
	public override void OnUpdate()
	{
		if (Owner.IsCompletedAnim(false))
			SetNextState(typeof(CharCtrlState_Death_Loop));
	}
}
