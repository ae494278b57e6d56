using UnityEngine;

/// <summary>
/// A player character of the avatar system: its parts, avatar and info, and how it plays by
/// itself.
/// </summary>
public class csPC : MonoBehaviour
{
	public csPartsInfo m_csPartsInfo;
	public csAvatar m_csAvatar;
	public csCharInfo m_csCharInfo;
	public AUTO_MODE m_eAutoMode = AUTO_MODE.NONE;

	void Awake()
	{
		m_csCharInfo = GetComponent<csCharInfo>();
		m_csAvatar = GetComponent<csAvatar>();
		m_csPartsInfo = GetComponent<csPartsInfo>();
	}

	public void SetAutoMode(AUTO_MODE p_mode)
	{
		m_eAutoMode = p_mode;
	}

	/// <summary>The character's berserk gauge.</summary>
	public BerserkInfo Berserk_Info = new BerserkInfo();
}
