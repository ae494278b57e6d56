using UnityEngine;

/// <summary>
/// The game's effects and the shaders that the characters' looks switch to.
/// </summary>
public class csEffectMgr : MonoBehaviour
{
	private static csEffectMgr _instance;
	public static csEffectMgr instance
	{
		get
		{
			if (_instance == null)
				_instance = FindObjectOfType(typeof(csEffectMgr)) as csEffectMgr;
			return _instance;
		}
	}

	void OnApplicationQuit()
	{
		_instance = null;
	}

	/// <summary>An effect of its type at the place, under the parent when given; it goes when its particles end.</summary>
	public GameObject PlayEffect(EFFECT_TYPE p_type, Vector3 p_pos, Transform p_parent, MOVE_TYPE p_dir, bool p_managed)
	{
		ParticleEffectGripper effect = ParticleEffectContainer.StaticAttach((int)p_type, p_pos, p_parent, p_dir, p_managed, false);
		return effect != null ? effect.gameObject : null;
	}

	public Shader GetShader(SHADER_TYPE p_type)
	{
		return Shader.Find(p_type.ToString());
	}
}
