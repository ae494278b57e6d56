using UnityEngine;

/// <summary>
/// A hero in the battle: its numbers and the hero it is.
/// </summary>
public class PlayerUnit : CharUnit
{
	public PlayerStatus PcStatus { get; protected set; }
	public QuaroRo.Heroine PcInfo { get; protected set; }
	public PlayerUnitSkin PcSkin { get; protected set; }

	/// <summary>The kind of weapon the hero holds: that of the main weapon it wears.</summary>
	public ITEM_EQUIP_SLOT WeaponType { get; private set; }

	public override void SetType()
	{
		UnitType = GameUnitType.Player;
		EnemyFlags = GameUnitType.Monster;
	}

	public override void SetStatus()
	{
		if (Status == null)
		{
			PcStatus = new PlayerStatus();
			Status = PcStatus;
		}
		base.SetStatus();
	}

	public override void SetSkin(bool _async)
	{
		if (Skin == null)
		{
			PcSkin = new PlayerUnitSkin();
			Skin = PcSkin;
		}
		base.SetSkin(_async);
	}

	public void SetWeapon()
	{
		QuaroRo.EquipmentItem weapon;
		WeaponType = PcInfo.Equip.VisualList.TryGetValue(QuaroRo.EquipSlotDefine.MAIN_WEAPON, out weapon) && weapon.Table != null
			? weapon.Table.EquipSlotNumber : ITEM_EQUIP_SLOT.NONE;
	}

	/// <summary>SetStatus must have run first.</summary>
	public void SetPlayerInfo(string p_id, QuaroRo.Heroine p_heroine)
	{
		PcInfo = p_heroine;
		PcStatus.SetID(p_id);
		PcStatus.SetTable(p_heroine.TableNumber);
		PcStatus.Level = p_heroine.m_heroLevel;
		PcStatus.GetUnitBasicStats(p_heroine.Ability, PcStatus.Stats);
		if (p_heroine.m_ownResHero != null)
			SetSpecies((SPECIES_TYPE)p_heroine.m_ownResHero.HPID);
	}

	/// <summary>The hero fights with the skills of its class.</summary>
	public override void PostSetStatus(bool _async)
	{
		base.PostSetStatus(_async);
		SetAnimator();
		if (Species != null)
			SkillMng.Init(Species.Type, this);
		ReactionMng.Init(this);
	}

	public override System.Type GetMappingCtrlState(System.Type type, params object[] nextParams)
	{
		if (typeof(CharCtrlState_Action) == type)
			return typeof(PlayerCtrlState_Action);
		return base.GetMappingCtrlState(type, nextParams);
	}

	public override System.Type GetMappingAIState(System.Type type, params object[] nextParams)
	{
		if (typeof(CharAIState_SelectBehavior) == type)
			return typeof(PlayerAIState_SelectBehavior);
		if (typeof(CharAIState_Chase) == type)
			return typeof(PlayerAIState_Chase);
		if (typeof(CharAIState_Action) == type)
			return typeof(PlayerAIState_Action);
		if (typeof(CharAIState_RunAway) == type)
			return typeof(PlayerAIState_RunAway);
		if (typeof(CharAIState_MovePlace) == type)
			return typeof(PlayerAIState_MovePlace);
		return base.GetMappingAIState(type, nextParams);
	}

	public override System.Type GetMappingUnitState(System.Type type, params object[] nextParams)
	{
		if (typeof(CharUnitState_Command) == type)
			return typeof(PlayerUnitState_Command);
		return base.GetMappingUnitState(type, nextParams);
	}

	public BerserkManager BerserkMng { get; private set; } = new BerserkManager();

	protected override void Update()
	{
		base.Update();
		BerserkMng.Update(Time.deltaTime);
		SkillMng.UpdateCoolTime();
	}

	/// <summary>Whether the hero may be tagged out now: when it has fallen, or is free to take an action (its action says).</summary>
	public bool IsTagable()
	{
		FiniteState<GameUnit> state = GetCurrentCtrlState();
		CharCtrlState_Action action = state as CharCtrlState_Action;
		if (action != null)
			return action.IsTagable();
		return IsDied() || PlayerActionInputEvent.IsChangeActionState(this);
	}

	/// <summary>Who the hero is for the avatar system's parts: its number and its team slot.</summary>
	public csCharInfo GetCharInfo()
	{
		csCharInfo info = GetComponent<csCharInfo>();
		if (info == null)
			info = gameObject.AddComponent<csCharInfo>();
		if (PcInfo != null)
		{
			info.m_CharPropreties.nProtoID = PcInfo.TableNumber;
			info.m_CharPropreties.TeamNumber = PcInfo.Team;
		}
		return info;
	}
}
