using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A character of the avatar system in the world: its body, its effect nodes ("Upper",
/// "Middle", "Bottom"), the way it faces, its attack and its life time.
/// </summary>
public class csAvatar : MonoBehaviour
{
	public SPECIES_TYPE m_eSpecies;
	public GameObject m_objBody;
	public Transform m_tsBody;
	public List<GameObject> m_listEffectNode = new List<GameObject>();
	public csBattleInput m_csInput;
	public bool m_bMainTeam;

	private MOVE_TYPE m_eDir = MOVE_TYPE.RIGHT;
	private bool m_bFreeze;
	private ATK_INFO m_AtkInfo = new ATK_INFO();

	/// <summary>The body is the child "Body" when there is one, else the character itself.</summary>
	public void InitAvatar(SPECIES_TYPE p_species)
	{
		m_eSpecies = p_species;
		Transform body = transform.Find("Body");
		m_objBody = body != null ? body.gameObject : gameObject;
		m_tsBody = m_objBody.transform;
		m_listEffectNode.Clear();
		foreach (EFFECT_NODE node in new[] { EFFECT_NODE.UPPER, EFFECT_NODE.MIDDLE, EFFECT_NODE.BOTTOM })
		{
			string name = node.ToString().Substring(0, 1) + node.ToString().Substring(1).ToLower();
			Transform found = transform.Find(name);
			if (found != null)
				m_listEffectNode.Add(found.gameObject);
		}
	}

	public bool isMainTeam()
	{
		return m_bMainTeam;
	}

	public ATK_INFO GetAtkInfo()
	{
		return m_AtkInfo;
	}

	/// <summary>The way it faces, or the other way.</summary>
	public MOVE_TYPE GetDir(bool p_reverse)
	{
		if (!p_reverse)
			return m_eDir;
		return m_eDir == MOVE_TYPE.LEFT ? MOVE_TYPE.RIGHT : MOVE_TYPE.LEFT;
	}

	public void DamageAni()
	{
		Animator animator = GetComponentInChildren<Animator>();
		if (animator != null)
			animator.Play("Damage");
	}

	public void AnimateAlways(bool p_always)
	{
		Animator animator = GetComponentInChildren<Animator>();
		if (animator != null)
			animator.cullingMode = p_always ? AnimatorCullingMode.AlwaysAnimate : AnimatorCullingMode.CullUpdateTransforms;
	}

	public bool isFreeze()
	{
		return m_bFreeze;
	}

	public void SetLifeTime(float p_time)
	{
		Destroy(gameObject, p_time);
	}
}
