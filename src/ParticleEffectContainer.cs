using UnityEngine;

/// <summary>
/// Plays the game's particle effects by number: each on an object of its own with a particle
/// system, placed and facing as asked.
/// </summary>
public static class ParticleEffectContainer
{
	/// <summary>
	/// A managed effect stays until it is removed; any other goes when its particles end. Effect 0
	/// is none.
	/// </summary>
	public static ParticleEffectGripper StaticAttach(int p_effectID, Vector3 p_pos, Transform p_parent, MOVE_TYPE p_dir, bool p_managed, bool p_local)
	{
		if (p_effectID == 0)
			return null;
		GameObject obj = new GameObject("Effect_" + p_effectID);
		if (p_parent != null)
			obj.transform.SetParent(p_parent, false);
		obj.transform.position = p_pos;
		if (p_dir == MOVE_TYPE.LEFT)
			obj.transform.localScale = new Vector3(-1f, 1f, 1f);
		ParticleEffectGripper gripper = obj.AddComponent<ParticleEffectGripper>();
		gripper.ParticleEffect = obj.AddComponent<ParticleSystem>();
		if (!p_managed)
			Object.Destroy(obj, gripper.ParticleEffect.duration);
		return gripper;
	}
}
