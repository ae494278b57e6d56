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

	public Shader GetShader(SHADER_TYPE p_type)
	{
		return Shader.Find(p_type.ToString());
	}
}
