using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The base of each scene's game manager: the stage it plays, its background objects and where
/// units come in.
/// </summary>
public class csGameManager_Root : MonoBehaviour
{
	public List<GameObject> m_listBgObject = new List<GameObject>();
	public NAVI_DATA m_objDefaultSpawnPoint;
	public ResStage m_ownResStage = new ResStage();

	/// <summary>
	/// A place at the sector's point, the radius away on the side lr (1 right, -1 left), on the
	/// ground and within the x range when there is one.
	/// </summary>
	public Vector3 GetSectorPos(NAVI_DATA p_sector, float p_lr, float p_radius, float p_minX, float p_maxX)
	{
		Vector3 pos = p_sector.transform.position;
		pos.x += p_lr * p_radius;
		if (p_minX < p_maxX)
			pos.x = Mathf.Clamp(pos.x, p_minX, p_maxX);
		pos.y = 0f;
		return pos;
	}

	/// <summary>Every monster of the stage dies, as when its boss dies.</summary>
	public void AllDeathMonster()
	{
		MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.AllDeathMonster();
	}

	/// <summary>Where the scene shows a hero in 3D.</summary>
	public Transform CharacterViewerPoint;

	/// <summary>That hero is shown in the scene's viewer, in place of the one shown before.</summary>
	public void OnVisibleCharacter(QuaroRo.Heroine p_heroine)
	{
		if (CharacterViewerPoint == null)
			return;
		foreach (Transform old in CharacterViewerPoint)
			Destroy(old.gameObject);
		GameObject avatar = csAvatarMgr.instance.CreateUIChampion(p_heroine);
		avatar.transform.parent = CharacterViewerPoint;
		avatar.transform.localPosition = Vector3.zero;
	}

	/// <summary>The enemies of the stage (the other team's heroes in PvP and the tower).</summary>
	public List<GameObject> m_listMonster = new List<GameObject>();

	/// <summary>The player's character of the avatar system (none in a battle of units).</summary>
	public csPC m_csPC;

	/// <summary>The hero the player plays.</summary>
	public PlayerUnit Avatar
	{
		get { return MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar as PlayerUnit; }
	}

	/// <summary>Tagging works while the party has a hero to tag in.</summary>
	public bool IsAbleTagSystem()
	{
		return MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.GetPlayers(1).Count > 1;
	}

	/// <summary>
	/// The hero plays by itself or not, as the auto button says (IContents.Auto); one that stands
	/// waiting for input when it is to play by itself chooses again, and one that stops playing by
	/// itself drops what its AI was doing.
	/// </summary>
	public void UpdateAutoMode()
	{
		if (Avatar == null)
			return;
		Avatar.SetAuto(IContents.Auto == IronInterface.AutoButton_Kinds.InActive ? AutoModeType.None : AutoModeType.AutoSkill);
		if (Avatar.IsAuto && Avatar.GetCurrentCtrlState() is CharCtrlState_Manual)
			Avatar.SetCtrlState(typeof(CharCtrlState_Ready));
		else if (!Avatar.IsAuto)
			Avatar.AIFSM.Clear();
	}

	/// <summary>The berserk button: the hero runs berserk when its gauge is full.</summary>
	public bool OnClickBerserkButton()
	{
		return Avatar != null && Avatar.BerserkMng.Run();
	}
}
