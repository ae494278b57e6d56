/*
 * Configures a character unit as a monster. It declares itself a Monster that treats Players as
 * enemies, sits on the ENEMY layer, and creates its own MonsterStatus and MonsterUnitSkin the
 * first time status and skin are set. SetStatus must run before SetMonsterInfo, which fills the
 * status from a ResMonster row, and PostSetStatus then builds the animator, network, skills and
 * reactions and hides the unit. The mapping overrides swap generic character control, AI and unit
 * state types for monster-specific ones. Movement from the network flows through a
 * NetworkRunReceiver that SetInterpolation feeds with each target position.
 */
using UnityEngine;
using System;
using System.Linq;


/// <summary>
/// 몬스터 유닛.
/// </summary>
public class MonsterUnit : CharUnit
{
	/// <summary>
	/// Sector data that SetPosition() compares against the game manager's default spawn point and
	/// passes to GetSectorPos to place the unit.
	/// </summary>
	public NAVI_DATA               PosInfo;
	public int                     SectorID;
	public string                  PartsPrefab = string.Empty;
	/// <summary>
	/// TableIndex and AniJson are copied in SetMonsterInfo; AniJson holds whatever GetAniDataIndex
	/// returned at that moment.
	/// </summary>
	public int                     TableIndex;
	public int                     AniJson;
	
	/// <summary>
	/// Created once by AddNetworkEvent. While it is non-null, IsNetworkMove is true and
	/// SetInterpolation forwards each position to it; DestroyNetwork clears it.
	/// </summary>
	public NetworkRunReceiver      NtRunReceiver { get; protected set; }
	
	protected override void DestroyNetwork()
	{
		base.DestroyNetwork();
		NtRunReceiver = null;
	}
	
	public void AddNetworkEvent()
	{
		if ( NetFSM != null )
		{
			// The receiver is pushed onto NetFSM only once; a second call keeps the existing one.
			if ( NtRunReceiver == null )
				NtRunReceiver = NetFSM.SetNextState(typeof(NetworkRunReceiver)) as NetworkRunReceiver;
		}
	}
	public override bool IsNetwork()
	{
		// True whenever the network state machine holds at least one current state, not only when
		// a run receiver exists.
		return NetFSM.CurrentStates.Count > 0;
	}
	public bool IsNetworkMove()
	{
		return (NtRunReceiver == null) ? false : true;
	}
	
	public override void SetInterpolation( Vector3 pos, float duration = 0.1f, float startDelay = 0.0f )
	{
		base.SetInterpolation( pos, duration, startDelay );
		// Base interpolation runs first, then the same target is handed to the receiver.
		if ( IsNetworkMove() )
			NtRunReceiver.SetNextPos( pos );
	}
	
	public override Vector3 GetGaugePosition()
	{
		return Vector3.zero;
	}
	
	public override Vector3 GetNameTagPosition()
	{
		return GetGaugePosition();
	}
	
	public override Vector3 GetBubblePosition()
	{
		// Gauge and name tag both resolve to Vector3.zero here, so the bubble ends up at (0, 0.5,
		// 0).
		return GetNameTagPosition() + Vector3.up * 0.5f;
	}
	
	protected override void ResetTagPosition()
	{
		base.ResetTagPosition();
	}
	
	public MonsterStatus  MobStatus  { get; protected set; }
	public MonsterUnitSkin MobSkin   { get; protected set; }
	
	public override void SetType()
	{
		UnitType   = GameUnitType.Monster;
		EnemyFlags = GameUnitType.Player;
	}
	
	protected override void InitLayer()
	{
		OriginLayer = LayerMask.NameToLayer( "ENEMY" );
		ChangeLayer( OriginLayer, false );
	}
	
	public override void SetStatus()
	{
		// Status is created only on the first call; later calls reuse the same MobStatus instance
		// before the base refreshes it.
		if ( Status == null )
		{
			MobStatus = new MonsterStatus();
			Status    = MobStatus;
		}
		base.SetStatus();
	}
	
	public void SetMonsterInfo( string id, ResMonster table, int level, int star )
	{
		// Returns silently if SetStatus has not yet created MobStatus or if no table row is given.
		if ( MobStatus == null || table == null ) return;
		
		SetSpecies( table.Species );
		
		MobStatus.SetID ( id );
		MobStatus.SetTable ( table.Index );
		MobStatus.SetInfo ( table );
		MobStatus.SetAbility ( level, star );
		
		SetPosition( Vector3.zero );
		SetDir( MOVE_TYPE.LEFT );
		TableIndex = table.Index;
		// Must come after SetInfo, because GetAniDataIndex reads MobStatus.TableInfo.
		AniJson = GetAniDataIndex();
	}
	
	public override void PostSetStatus(bool _async)
	{
		base.PostSetStatus(_async);
		
		// Runs after the base status setup. SkillMng is initialised from the table set by
		// SetMonsterInfo, and the unit is left hidden.
		SetAnimator();
		SetAniData();
		InitNetwork();
		SetExtent();
		SetDefaultEffect();
		
		SetVisible(false);
		SkillMng.Init(MobStatus.TableInfo, this);
		ReactionMng.Init(this);
	}
	
	public override int GetAniDataIndex()
	{
		// A missing status and an AniStates of 0 both give index 0; otherwise AniStates is
		// returned as is.
		if ( MobStatus == null || MobStatus.TableInfo.AniStates == 0 )
            return 0;
		return MobStatus.TableInfo.AniStates;
	}
	
	public void SetPosition()
	{
		var type = SPAWN_POSITION_TYPE.SEPERATE;
		float cc_r = CharacterCtrl.radius;
		float radius = GetRadius();
		int rand = 0;
		float lr = 1f;
		bool android = false;
		// spawn is true when this unit's sector data is the game manager's default spawn point,
		// and only then can the side value change.
		bool spawn = csSceneMgr.instance.GetGameManager().m_objDefaultSpawnPoint == PosInfo;
		
		Vector3 pos;
		switch ( type )
		{
		case SPAWN_POSITION_TYPE.NORMAL:
			pos = csSceneMgr.instance.GetGameManager().GetSectorPos( PosInfo, 1f, cc_r, 0f, 0f );
			SetPosition( pos );
			break;
			
		case SPAWN_POSITION_TYPE.SEPERATE:			// 일단 50:50
			lr = 1f;
			var min_x = csTriggerMgr.instance.MapRect.min.x;
			var max_x = csTriggerMgr.instance.MapRect.max.x;
			if ( spawn )
			{
				// For a default-spawn unit, lr becomes -1 when rand is 50 or less and android is
				// false (the main camera's CustomCamera m_bActive is true); otherwise lr stays 1.
				// lr, the controller radius and the map's x range then go to GetSectorPos.
				rand = RandomGenerator.GetRandomNumber( 0, 100 );
				android =  !Camera.main.gameObject.GetComponent<CustomCamera>().m_bActive;
				
				if ( rand <= 50 && android == false )
					lr = -1f;
				
				pos = csSceneMgr.instance.GetGameManager().GetSectorPos( PosInfo, lr, cc_r, min_x, max_x );
				SetPosition( pos );
			}
			else
			{
				// In this branch lr is always 1, within the same map x range.
				pos = csSceneMgr.instance.GetGameManager().GetSectorPos( PosInfo, 1f, cc_r, min_x, max_x );
				SetPosition( pos );
			}
			break;
		}
	}
	
	protected void SetDefaultEffect()
	{
		if ( IsCacheUnit() )
			return;
		
		if ( MobStatus == null || MobStatus.TableInfo == null )
			return;
	}
	
	protected void SetExtent()
	{
		if ( MobStatus == null || MobStatus.TableInfo == null )
			return;
	}

	public override void SetSkin(bool _async)
	{
		// Like Status, the skin is created once and reused on later calls.
		if (Skin == null)
		{
			MobSkin = new MonsterUnitSkin();
			Skin = MobSkin;
		}
		base.SetSkin(_async);
	}
	
	public override System.Type GetMappingCtrlState(System.Type type, params object[] nextParams)
	{		
		// The base mapping runs first, and its result is then replaced by the monster counterpart;
		// types not listed pass through unchanged. Both the generic unit death and the character
		// death map to MonsterCtrlState_Death.
		type = base.GetMappingCtrlState( type, nextParams );
		
		if (typeof(CharCtrlState_Spawn) == type)
			type = typeof( MonsterCtrlState_Spawn );
		else if (typeof(CharCtrlState_Ready) == type)
			type = typeof( MonsterCtrlState_Ready );
		else if (typeof(CharCtrlState_Manual) == type)
			type = typeof( MonsterCtrlState_Manual );
		else if (typeof(CharCtrlState_Auto) == type)
			type = typeof( MonsterCtrlState_Auto );
		else if (typeof(CharCtrlState_Combo) == type)
			type = typeof( MonsterCtrlState_Combo );
		else if (typeof(CharCtrlState_Skill) == type)
			type = typeof( MonsterCtrlState_Skill );
		else if (typeof(CharCtrlState_Run) == type)
			type = typeof( MonsterCtrlState_Run );
			
		else if (typeof(GameUnitCtrlState_Death) == type)
			type = typeof( MonsterCtrlState_Death );		
		else if (typeof(CharCtrlState_Death) == type)
			type = typeof( MonsterCtrlState_Death );
		else if (typeof(CharCtrlState_Death_Loop) == type)
			type = typeof( MonsterCtrlState_Death_Loop );
		else if (typeof(CharCtrlState_Down_Death) == type)
			type = typeof( MonsterCtrlState_Down_Death );
		else if (typeof(CharCtrlState_Down_Death_Loop) == type)
			type = typeof( MonsterCtrlState_Down_Death_Loop );
		else if (typeof(CharCtrlState_DeathSkill) == type)
			type = typeof( MonsterCtrlState_DeathSkill );
			
		else if (typeof(CharCtrlState_Damage) == type)
			type = typeof( MonsterCtrlState_Damage );

		return type;
	}
	
	public override System.Type GetMappingAIState(System.Type type, params object[] nextParams)
	{
		type = base.GetMappingAIState( type, nextParams );
		
		// Only the behaviour-selection state is replaced; every other AI state keeps the base
		// mapping.
		if (typeof(CharAIState_SelectBehavior) == type)
			type = typeof( MonsterAIState_SelectBehavior );
		
		return type;
	}
	
	public override float GetWalkSpeed()
	{
		// Speed comes from the first Move_info entry of the animation state named "GO (1)"; with
		// no animation data or no such state it is 1.
		if ( CurAniData != null && CurAniData.State_list.ContainsKey( "GO (1)" ) )
			return CurAniData.State_list[ "GO (1)" ].Move_info[0].Move_value;

		return 1f;
	}
	
	public override float GetDashSpeed()
	{
		// Falls back to twice the walk speed. For example, a walk value of 1.5 gives 3.0, or 2.0
		// when there is no walk state either.
		if ( CurAniData != null && CurAniData.State_list.ContainsKey( "RUN (3)" ) )
			return CurAniData.State_list[ "RUN (3)" ].Move_info[0].Move_value;

		return GetWalkSpeed() * 2f;
	}
	
	public override System.Type GetMappingUnitState(System.Type type, params object[] nextParams)
	{
		// Unlike the control and AI mappings, the base unit-state mapping is not consulted here.
		if (typeof(CharUnitState_Command) == type)
			return typeof( MonsterUnitState_Command );
		
		return type;
	}
	
	public override void OnEvent( EventMessage msg, bool autoRemove = true )
	{
		base.OnEvent( msg, autoRemove );
	}
}
