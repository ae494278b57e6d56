/*
 * Configures a character unit as a lobby NPC on the NPC layer with a controller radius of 0.3,
 * creating an NPCStatus and an NPCUnitSkin on first use. SetStatus, then SetMonsterInfo, fill the
 * status from a ResLobbyNpc row with the POSTMAN species, and PostSetStatus sets up the animator
 * and network and hides the unit. Network movement goes through a single NetworkRunReceiver fed by
 * SetInterpolation, and only the spawn, ready and command states are swapped for NPC versions.
 */
using UnityEngine;
using System;

using Classification;

/// <summary>
/// NPC 유닛.
/// </summary>
public class NPCUnit : CharUnit
{
	public NPCStatus      OwnerStatus { get; protected set; }

	public NetworkRunReceiver NtRunReceiver { get; protected set; }
	
	protected override void DestroyNetwork()
	{
		base.DestroyNetwork();
		NtRunReceiver = null;
	}
	
	public void AddNetworkEvent()
	{
		if ( NetFSM != null )
		{
			if ( NtRunReceiver == null )
				NtRunReceiver = NetFSM.SetNextState(typeof(NetworkRunReceiver)) as NetworkRunReceiver;
		}
	}
	public override bool IsNetwork()
	{
		// True whenever the network state machine has any current state.
		return NetFSM.CurrentStates.Count > 0;
	}
	public bool IsNetworkMove()
	{
		return (NtRunReceiver == null) ? false : true;
	}
	
	public override void SetInterpolation( Vector3 pos, float duration = 0.1f, float startDelay = 0.0f )
	{
		base.SetInterpolation( pos, duration, startDelay );
		// The target reaches the receiver only after AddNetworkEvent has created it.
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
		// Gauge and name tag are both Vector3.zero, so the bubble sits at (0, 0.5, 0).
		return GetNameTagPosition() + Vector3.up * 0.5f;
	}
	
	protected override void ResetTagPosition()
	{
		base.ResetTagPosition();
	}

	
	public NPCUnitSkin MobSkin  { get; protected set; }
	
	public override void SetType()
	{
		UnitType   = GameUnitType.Monster;
		EnemyFlags = GameUnitType.Player;
	}
	
	protected override void InitLayer()
	{
        OriginLayer = LayerMask.NameToLayer("NPC");
		ChangeLayer( OriginLayer, false );
	}

	protected override void InitMove()
	{
		base.InitMove();

		// Set after the base move setup, so this radius replaces whatever the base configured.
		CharacterCtrl.radius = 0.3f;
	}

	public override void InitPathFind()
	{
		base.InitPathFind();
	}

	public override void SetStatus()
	{
		if ( Status == null )
		{
			OwnerStatus = new NPCStatus();
			Status      = OwnerStatus;
		}
		else
		{
			// On reuse, the phase is cleared so that CheckPhaseChange starts again from no phase.
			OwnerStatus.CurPhase = null;
		}

		base.SetStatus();
	}
	
	public void SetMonsterInfo( string id, ResLobbyNpc table )
	{
		if ( OwnerStatus == null || table == null ) return;

		// The species must be set before SetInfo, because SetInfo looks up the AI set from the
		// owner's Species.AI.
		SetSpecies( SPECIES_TYPE.POSTMAN );

		OwnerStatus.SetID ( id );
		OwnerStatus.SetInfo ( table );

		SetPosition( Vector3.zero );
		SetRotation( Quaternion.identity );
	}
	
	public override void PostSetStatus(bool _async)
	{
		base.PostSetStatus(_async);
		
		SetAnimator();
		InitNetwork();
		SetExtent();
		SetDefaultEffect();
		
		SetVisible(false);
	}
	
	protected void SetDefaultEffect()
	{
		if ( IsCacheUnit() )
			return;
		
		if ( OwnerStatus == null || OwnerStatus.TableInfo == null )
			return;
	}
	
	protected void SetExtent()
	{
		if ( OwnerStatus == null || OwnerStatus.TableInfo == null )
			return;
	}

	public override void SetSkin(bool _async)
	{
		if (Skin == null)
		{
			MobSkin = new NPCUnitSkin();
			Skin = MobSkin;
		}
		base.SetSkin(_async);
	}
	
	public override System.Type GetMappingCtrlState(System.Type type, params object[] nextParams)
	{		
		// The base mapping is not consulted; only spawn and ready are replaced, and every other
		// type is returned as given.
		if (typeof(CharCtrlState_Spawn) == type)
			return typeof( NPCCtrlState_Spawn );
		if (typeof(CharCtrlState_Ready) == type)
			return typeof( NPCCtrlState_Ready );

		return type;
	}
	
	public override System.Type GetMappingUnitState(System.Type type, params object[] nextParams)
	{
		if (typeof(CharUnitState_Command) == type)
			return typeof( NPCUnitState_Command );
		
		return type;
	}
	
	public override void OnEvent( EventMessage msg, bool autoRemove = true )
	{
		base.OnEvent( msg, autoRemove );
	}
}
