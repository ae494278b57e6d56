using UnityEngine;

/// <summary>
/// Plays the sounds of the sound table: each on an object of its own, at its row's volume within
/// the player's volume for its kind.
/// </summary>
public static class SoundContainer
{
	/// <summary>
	/// A managed sound stays until it is removed; any other goes when its clip ends. Table id 0
	/// and ids the table lacks play nothing.
	/// </summary>
	public static SoundGripper StaticSFX(int p_tableID, float p_delay, Transform p_parent, bool p_managed, bool p_localRes)
	{
		if (p_tableID == 0)
			return null;
		ResSound sound = ResourceManager.instance.GetResSound(p_tableID);
		if (sound == null)
		{
			Debug.Log("not found a sound. " + p_tableID, GameLogType.Sound);
			return null;
		}

		GameObject obj = new GameObject("SFX_" + sound.Name);
		if (p_parent != null)
			obj.transform.SetParent(p_parent, false);
		AudioSource source = obj.AddComponent<AudioSource>();
		source.clip = ResManager.Load<AudioClip>(sound.Path, sound.Name + ".ogg", p_localRes);
		source.loop = sound.Loop;
		source.volume = csSoundMgr.instance.isMute(sound.Type) ? 0f : csSoundMgr.instance.GetVolume(sound.Type) * sound.Volume;

		SoundGripper gripper = obj.AddComponent<SoundGripper>();
		gripper.Init(source, p_delay, p_managed);
		return gripper;
	}
}
