/// <summary>
/// The AI attacks with the combo it chose: it turns to its target and uses the combo's skill,
/// then waits a moment before it chooses again.
/// </summary>
public class CharAIState_CombatReady : CharAIState
{
	public override void OnEnter()
	{
		base.OnEnter();
		if (Owner.Target != null)
			Owner.SetDir(Owner.Target.GetPosition().x < Owner.GetPosition().x ? MOVE_TYPE.LEFT : MOVE_TYPE.RIGHT);
		if (Owner.SkillMng.CurCombo != null)
			Owner.SetCtrlState(typeof(CharCtrlState_Combo), Owner.SkillMng.CurCombo.Info);
		SetNextState(typeof(CharAIState_WaitTime), 1f);
	}
}
