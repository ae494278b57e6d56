using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// A character of the battle. Its play runs on state machines that update each frame: the
/// control state (one at a time: spawn, ready, run, skill, death, ...), the AI states that drive
/// it when it plays by itself, its unit states (commands) and, when networked, its network
/// states. Each kind of unit maps the generic state types to its own.
/// </summary>
public class CharUnit : GameUnit
{
	public MultiFiniteStateMachine<GameUnit> CtrlFSM { get; private set; }
	public MultiFiniteStateMachine<GameUnit> AIFSM { get; private set; }
	public MultiFiniteStateMachine<GameUnit> UnitFSM { get; private set; }
	public MultiFiniteStateMachine<GameUnit> NetFSM { get; private set; }

	public CharUnitSkin Skin { get; set; }
	public SkillManager SkillMng { get; private set; }
	public ReactionManager ReactionMng { get; private set; }
	public ResSpecies Species { get; private set; }
	public AniData CurAniData { get; private set; }
	public Animator CurAnimator { get; private set; }
	public CharacterController CharacterCtrl { get; private set; }

	public GameUnitType UnitType { get; set; }
	public GameUnitType EnemyFlags { get; set; }
	public int OriginLayer { get; set; }

	public bool IsInput { get; set; }
	public bool IsAuto { get; set; }
	public bool IsConstrainX { get; set; }
	public bool IsLog { get; set; }
	public CharUnit Target { get; private set; }

	/// <summary>The unit the player plays: the hero that takes the input.</summary>
	public bool IsAvatar
	{
		get { return IsInput && UnitType == GameUnitType.Player; }
	}

	/// <summary>Whether hits leave the unit's play alone, and who asked for it.</summary>
	public bool IsSuperArmor
	{
		get { return m_SuperArmors.Count > 0; }
	}
	private System.Collections.Generic.HashSet<string> m_SuperArmors = new System.Collections.Generic.HashSet<string>();

	private Vector3 m_InterpolationFrom;
	private Vector3 m_InterpolationTo;
	private float m_fInterpolationTime;
	private float m_fInterpolationDuration;
	private bool m_bCache;

	protected override void Awake()
	{
		base.Awake();
		CtrlFSM = new MultiFiniteStateMachine<GameUnit>(this);
		AIFSM = new MultiFiniteStateMachine<GameUnit>(this);
		UnitFSM = new MultiFiniteStateMachine<GameUnit>(this);
		SkillMng = new SkillManager();
		ReactionMng = new ReactionManager();
		CharacterCtrl = GetComponent<CharacterController>();
		if (CharacterCtrl == null)
			CharacterCtrl = gameObject.AddComponent<CharacterController>();
	}

	protected virtual void Update()
	{
		EventFSM.Update();
		if (TimeScale > 0f)
		{
			UnitFSM.Update();
			AIFSM.Update();
			CtrlFSM.Update();
		}
		if (NetFSM != null)
			NetFSM.Update();
		UpdateInterpolation();
		SetTimeScale(1f);
	}

	protected virtual void LateUpdate()
	{
		CtrlFSM.LateUpdate();
	}

	#region Setup
	public virtual void SetType()
	{
	}

	public virtual void SetStatus()
	{
		if (Status != null)
			Status.InitStatus(this);
	}

	public virtual void PostSetStatus(bool _async)
	{
		InitLayer();
		InitMove();
		if (Status != null)
			Status.CurHp = Status.Stats.Hp.Value;
	}

	public virtual void SetSkin(bool _async)
	{
		if (Skin == null)
			return;
		Skin.InitSkin(this, _async);
		Skin.SetEquipment(this);
	}

	protected virtual void InitLayer()
	{
		OriginLayer = gameObject.layer;
	}

	protected virtual void InitMove()
	{
		CharacterCtrl.radius = Radius;
		CharacterCtrl.height = Height;
	}

	/// <summary>Keeps the unit within the map that is on, when there is one.</summary>
	public virtual void InitPathFind()
	{
		IsConstrainX = csTriggerMgr.instance != null;
	}

	public void SetSpecies(SPECIES_TYPE p_species)
	{
		Species = ResourceManager.instance.GetResSpecies(p_species);
	}

	/// <summary>The species names the bones of its skeleton.</summary>
	public override string GetBoneName(BONE_TYPE p_bone)
	{
		if (Species == null)
			return base.GetBoneName(p_bone);
		switch (p_bone)
		{
			case BONE_TYPE.HEAD: return Species.Head;
			case BONE_TYPE.BODY: return Species.Body;
			case BONE_TYPE.PELVIS: return Species.Pelvis;
			case BONE_TYPE.R_HAND: return Species.RHand;
			case BONE_TYPE.L_HAND: return Species.LHand;
			case BONE_TYPE.R_FOOT: return Species.RFoot;
			case BONE_TYPE.L_FOOT: return Species.LFoot;
			case BONE_TYPE.GUARD: return Species.Guard;
			case BONE_TYPE.SHOT: return Species.Shot;
			case BONE_TYPE.R_EYE: return Species.REye;
			case BONE_TYPE.L_EYE: return Species.LEye;
			case BONE_TYPE.MOUTH: return Species.Mouth;
			case BONE_TYPE.EXTRA1: return Species.Extra1;
			case BONE_TYPE.EXTRA2: return Species.Extra2;
		}
		return base.GetBoneName(p_bone);
	}

	/// <summary>The animator comes with the parts of the look.</summary>
	public override void OnCompletedAllParts(int p_count)
	{
		SetAnimator();
	}

	public void SetAnimator()
	{
		CurAnimator = GetComponentInChildren<Animator>();
	}

	/// <summary>The animation data of this unit's animation set, when there is one.</summary>
	public void SetAniData()
	{
		CurAniData = AniData.Load(GetAniDataIndex());
	}

	public virtual int GetAniDataIndex()
	{
		return 0;
	}

	public void InitNetwork()
	{
		if (NetFSM == null)
			NetFSM = new MultiFiniteStateMachine<GameUnit>(this);
	}

	protected virtual void DestroyNetwork()
	{
		if (NetFSM != null)
			NetFSM.Clear();
	}

	public virtual bool IsNetwork()
	{
		return NetFSM != null && NetFSM.CurrentStates.Count > 0;
	}

	public void ChangeLayer(int p_layer, bool p_children)
	{
		if (p_children)
			GameUtility.SetLayer(gameObject, p_layer);
		else
			gameObject.layer = p_layer;
	}

	public void SetVisible(bool p_visible)
	{
		if (Skin != null)
			Skin.SetVisible(p_visible);
	}

	public bool IsCacheUnit()
	{
		return m_bCache;
	}

	public void SetCache(bool p_cache)
	{
		m_bCache = p_cache;
	}
	#endregion

	#region Place
	/// <summary>A unit kept within the map stays within its bounds along x.</summary>
	public void SetPosition(Vector3 p_pos)
	{
		if (IsConstrainX && csTriggerMgr.instance != null && csTriggerMgr.instance.MapRect.size.x > 0f)
			p_pos.x = Mathf.Clamp(p_pos.x, csTriggerMgr.instance.MapRect.min.x, csTriggerMgr.instance.MapRect.max.x);
		transform.position = p_pos;
	}

	public Vector3 GetPosition()
	{
		return transform.position;
	}

	public void SetRotation(Quaternion p_rot)
	{
		transform.rotation = p_rot;
	}

	/// <summary>Right faces along +x, left the other way.</summary>
	public void SetDir(MOVE_TYPE p_dir)
	{
		SetRotation(Quaternion.Euler(0f, p_dir == MOVE_TYPE.LEFT ? 270f : 90f, 0f));
	}

	public float GetRadius()
	{
		return CharacterCtrl.radius;
	}

	/// <summary>Moves the unit to the position over the duration, after the delay.</summary>
	public virtual void SetInterpolation(Vector3 pos, float duration = 0.1f, float startDelay = 0.0f)
	{
		m_InterpolationFrom = GetPosition();
		m_InterpolationTo = pos;
		m_fInterpolationDuration = Mathf.Max(duration, 0.0001f);
		m_fInterpolationTime = -startDelay;
	}

	void UpdateInterpolation()
	{
		if (m_fInterpolationDuration <= 0f)
			return;
		m_fInterpolationTime += Time.deltaTime;
		float t = Mathf.Clamp01(m_fInterpolationTime / m_fInterpolationDuration);
		if (m_fInterpolationTime >= 0f)
			SetPosition(Vector3.Lerp(m_InterpolationFrom, m_InterpolationTo, t));
		if (t >= 1f)
			m_fInterpolationDuration = 0f;
	}

	public virtual Vector3 GetGaugePosition()
	{
		return GetPosition() + Vector3.up * Height;
	}

	public virtual Vector3 GetNameTagPosition()
	{
		return GetGaugePosition();
	}

	public virtual Vector3 GetBubblePosition()
	{
		return GetNameTagPosition();
	}

	protected virtual void ResetTagPosition()
	{
	}
	#endregion

	#region States
	public virtual Type GetMappingCtrlState(Type type, params object[] nextParams)
	{
		return type;
	}

	public virtual Type GetMappingAIState(Type type, params object[] nextParams)
	{
		return type;
	}

	public virtual Type GetMappingUnitState(Type type, params object[] nextParams)
	{
		return type;
	}

	/// <summary>The control state the unit goes to next, in place of the one it is in.</summary>
	public FiniteState<GameUnit> SetCtrlState(Type type, params object[] nextParams)
	{
		foreach (FiniteState<GameUnit> state in CtrlFSM.CurrentStates.Concat(CtrlFSM.NextStates).ToArray())
			CtrlFSM.SetRemoveState(state, false);
		return CtrlFSM.SetNextState(GetMappingCtrlState(type, nextParams), nextParams);
	}

	public CharCtrlState GetCurrentState()
	{
		return GetCurrentCtrlState() as CharCtrlState;
	}

	public FiniteState<GameUnit> GetCurrentCtrlState()
	{
		return CtrlFSM.CurrentStates.Count > 0 ? CtrlFSM.CurrentStates[CtrlFSM.CurrentStates.Count - 1] : null;
	}

	/// <summary>Whether the control state the unit is in, or is going to, is of the type (or a kind of it).</summary>
	public bool IsCurrentCtrlState(Type type)
	{
		FiniteState<GameUnit> state = CtrlFSM.NextStates.Count > 0 ? CtrlFSM.NextStates[CtrlFSM.NextStates.Count - 1] : GetCurrentCtrlState();
		return state != null && GameUtility.IsSameOrSubclass(GetMappingCtrlState(type), state.GetType());
	}

	/// <summary>
	/// The AI state the unit goes to next, in place of the ones it is in; asking for the one it is
	/// in or going to keeps that one.
	/// </summary>
	public FiniteState<GameUnit> AddAIState(Type type, object[] nextParams)
	{
		Type mapped = GetMappingAIState(type, nextParams);
		if (AIFSM.IsCurrentState(mapped) || AIFSM.IsNextState(mapped))
			return AIFSM.GetCurrState(mapped);
		foreach (FiniteState<GameUnit> state in AIFSM.CurrentStates.Concat(AIFSM.NextStates).ToArray())
			AIFSM.SetRemoveState(state, false);
		return AIFSM.SetNextState(mapped, nextParams);
	}

	public FiniteState<GameUnit> AddAIStateImmediately(Type type, object[] nextParams)
	{
		foreach (FiniteState<GameUnit> state in AIFSM.CurrentStates.ToArray())
			AIFSM.SetRemoveStateImmediately(state);
		foreach (FiniteState<GameUnit> state in AIFSM.NextStates.ToArray())
			AIFSM.SetRemoveState(state, false);
		return AIFSM.SetNextStateImmediately(GetMappingAIState(type, nextParams), nextParams);
	}

	public FiniteState<GameUnit> AddEvent(Type type, object[] nextParams)
	{
		return EventFSM.SetNextState(type, nextParams);
	}

	public void RemoveEvent(Type type)
	{
		EventFSM.SetRemoveState(type, false);
	}

	public void RemoveSubclassEvent(Type type)
	{
		EventFSM.SetRemoveSubclassState(type, false);
	}

	/// <summary>A message for the unit; it is done with it unless told to keep it.</summary>
	public virtual void OnEvent(EventMessage msg, bool autoRemove = true)
	{
		if (autoRemove)
			msg.Remove();
	}
	#endregion

	#region Play
	public void SetAuto(AutoModeType p_mode)
	{
		IsAuto = p_mode != AutoModeType.None;
	}

	public bool IsDied()
	{
		return Status != null && Status.CurHp <= 0f;
	}

	public void SetTarget(CharUnit p_target)
	{
		Target = p_target;
	}

	/// <summary>The nearest living enemy.</summary>
	public CharUnit GetAggler()
	{
		CharUnit nearest = null;
		float best = float.MaxValue;
		foreach (CharUnit unit in FindObjectsOfType<CharUnit>())
		{
			if (unit == this || (unit.UnitType & EnemyFlags) == 0 || unit.IsDied())
				continue;
			float d = Vector3.Distance(unit.GetPosition(), GetPosition());
			if (d < best)
			{
				best = d;
				nearest = unit;
			}
		}
		return nearest;
	}

	/// <summary>Whether the animation playing now has ended (or looped, when asked).</summary>
	public bool IsCompletedAnim(bool p_loop)
	{
		return CurAnimator == null || CurAnimator.GetCurrentAnimatorStateInfo(0).normalizedTime >= 1f;
	}

	public virtual float GetWalkSpeed()
	{
		return 1f;
	}

	public virtual float GetDashSpeed()
	{
		return GetWalkSpeed() * 2f;
	}

	public ParticleEffectGripper AddParticle(int p_effectID, BONE_TYPE p_bone, bool p_autoRemove, bool p_local = false)
	{
		Transform node = p_bone == BONE_TYPE.ROOT || p_bone == BONE_TYPE.NONE ? transform : FindTransform(p_bone.ToString(), true) ?? transform;
		MOVE_TYPE dir = transform.eulerAngles.y > 180f ? MOVE_TYPE.LEFT : MOVE_TYPE.RIGHT;
		return ParticleEffectContainer.StaticAttach(p_effectID, node.position, node, dir, !p_autoRemove, p_local);
	}

	public override void SetTimeScale(float p_scale)
	{
		base.SetTimeScale(p_scale);
		if (CurAnimator != null)
			CurAnimator.speed = p_scale;
	}

	public void SetSuperArmor(bool p_on, string p_who)
	{
		if (p_on)
			m_SuperArmors.Add(p_who);
		else
			m_SuperArmors.Remove(p_who);
	}

	public SoundGripper AddSound(int p_soundID, bool p_autoRemove = true)
	{
		return SoundContainer.StaticSFX(p_soundID, 0f, transform, !p_autoRemove, false);
	}
	#endregion
}
