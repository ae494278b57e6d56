/*
 * Tracks a berserk gauge: AddCount raises Count by 1 per attack or damage and by 2 per kill, with
 * no cap. Active zeroes Count and restarts Timer from MaxTimer. From zero, 50 kills reach the
 * 100-point MaxCount.
 */
using UnityEngine;

public class BerserkInfo
{
	const float	fMaxPoint	= 100;
	const float	fAttackPoint	= 1;
	const float	fKillPoint	= 2;
	const float	fDamagePoint	= 1;

	public float Count;
	public float MaxCount;
	public float MaxTimer;
	public float Timer;

	public bool isActive;
	public SKILL_INFO ownSkill;

	public void Clear()
	{
		MaxCount = fMaxPoint;
		// The duration comes from the owned skill's result; with no skill the timer length is
		// zero.
		MaxTimer = ( ownSkill != null) ? ownSkill.ownSkillResult.fDuration : 0;
		Count = 0;
		Timer = 0;
		isActive = false;
	}

	public void AddCount(BERSERK_POINT_TYPE ePointType)
	{
		switch (ePointType)
		{
			case BERSERK_POINT_TYPE.ATTACK:
				Count += fAttackPoint;
				break;
			case BERSERK_POINT_TYPE.KILL:
				Count += fKillPoint;
				break;
			case BERSERK_POINT_TYPE.DAMAGE:
				Count += fDamagePoint;
				break;
		}
	}

	public void Active(bool bActive)
	{
		isActive = bActive;
		Timer = MaxTimer;
		Count = 0;
	}
}
