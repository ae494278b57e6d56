using UnityEngine;

/// <summary>
/// Summons (or sets up a totem): the monster whose number is the skill's value comes in beside
/// the unit, as many as the skill's count, at the unit's level.
/// </summary>
public class SummonEvent : AffectEvent
{
	protected override void Apply()
	{
		int count = Mathf.Max(1, Info.Skill.SkillCount);
		for (int i = 0; i < count; i++)
		{
			Vector3 pos = Owner.GetPosition() + new Vector3(Owner.GetRadius() * (i + 1), 0f, 0f);
			GameObject summon = csAvatarMgr.instance.CreateDungeonMonster((int)Info.SkillResult.fStatValue, Owner.Status.Level, pos, AVATAR_CLASS.SUMMON);
			if (summon != null)
				summon.transform.position = pos;
		}
		Remove();
	}
}
