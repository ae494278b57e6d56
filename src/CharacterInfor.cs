using UnityEngine;

/// <summary>
/// A row of the developer panel's staged characters: its label reads class / grade / level.
/// </summary>
public class CharacterInfor : MonoBehaviour
{
	public void UpdateCharacterInfor(string m_className, int m_grade, int m_level)
	{
		transform.GetChild(0).GetComponent<UILabel>().text = m_className + "     /     " + m_grade + "     /     Lv" + m_level;
	}

	public void DeleteCharacterInfor()
	{
		transform.GetChild(0).GetComponent<UILabel>().text = string.Empty;
	}
}
