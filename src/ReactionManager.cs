using UnityEngine;

/// <summary>
/// How a unit reacts to the hits it takes: it loses the hit points and dies when none are left;
/// otherwise, unless its super armour holds, it flinches and stiffens for a moment.
/// </summary>
public class ReactionManager
{
	private const float StiffTime = 0.1f;

	public CharUnit Owner { get; private set; }

	public void Init(CharUnit p_owner)
	{
		Owner = p_owner;
	}

	public void OnDamage(float p_damage, CharUnit p_attacker)
	{
		if (Owner.IsDied())
			return;
		Owner.Status.CurHp = Mathf.Max(0f, Owner.Status.CurHp - p_damage);
		if (p_attacker != null && p_attacker.Status != null)
			p_attacker.Status.AddCombo();
		if (p_attacker is PlayerUnit)
			((PlayerUnit)p_attacker).BerserkMng.AddPoint(Owner.IsDied() ? BERSERK_POINT_TYPE.KILL : BERSERK_POINT_TYPE.ATTACK);
		if (Owner is PlayerUnit)
			((PlayerUnit)Owner).BerserkMng.AddPoint(BERSERK_POINT_TYPE.DAMAGE);
		if (Owner.IsDied())
			Owner.SetCtrlState(typeof(CharCtrlState_Death));
		else if (!Owner.IsSuperArmor)
		{
			Owner.SetCtrlState(typeof(CharCtrlState_Damage));
			Owner.AddEvent(typeof(StiffBuff), new object[] { StiffTime });
		}
	}
}
