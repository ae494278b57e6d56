using UnityEngine;

/// <summary>
/// A dead character lies until it is taken away (OnDestroy, every frame); the hero played lies
/// where it fell until another is tagged in.
/// </summary>
public class CharCtrlState_Death_Loop : CharCtrlState
{
	protected CharUnitSkin OwnerSkin
	{
		get { return Owner.Skin; }
	}

	/// <summary>The material it had before it began to disappear.</summary>
	protected Material OriginalMat { get; private set; }

	public override void OnEnter()
	{
		base.OnEnter();
		OriginalMat = OwnerSkin != null ? OwnerSkin.GetMaterial() : null;
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
		if (!Owner.IsAvatar)
			OnDestroy();
	}

	protected virtual void OnDestroy()
	{
		MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Remove(Owner);
	}
}
