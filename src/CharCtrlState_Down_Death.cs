/// <summary>
/// A dead character lies down: its death timer is set and, when the fall ends, it lies dead.
/// </summary>
public class CharCtrlState_Down_Death : CharCtrlState
{
	protected CharStatus OwnerStatus
	{
		get { return Owner.Status; }
	}

	public override void OnEnter()
	{
		base.OnEnter();
		RunStateCommand("Death", false);
		SetDeathTimer();
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
		if (Owner.IsCompletedAnim(false))
			OnCompletedAnim();
	}

	/// <summary>Tells the unit's scripts that it died.</summary>
	protected void SendMessage()
	{
		Owner.gameObject.SendMessage("OnDeath", Owner, UnityEngine.SendMessageOptions.DontRequireReceiver);
	}

	protected virtual void SetDeathTimer()
	{
	}

	protected virtual void OnCompletedAnim()
	{
		SetNextState(typeof(CharCtrlState_Down_Death_Loop));
	}
}
