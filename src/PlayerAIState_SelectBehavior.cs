/*
 * Player version of behaviour selection. It takes the first combo in the skill manager's list.
 * When the unit has no target and GetAggler() returns null, it moves on to the next sector in
 * dungeon scenes or waits 1.0 elsewhere, leaving everything else to the base logic.
 */
using UnityEngine;
using System;
using System.Linq;

/// <summary>
/// AI 행동방식만 결정하는 상태.
/// </summary>
public class PlayerAIState_SelectBehavior : CharAIState_SelectBehavior
{
	//############################################################################################################
	// Constructor & Override { Std }
	//############################################################################################################
	
	//============================================================================================================
	public PlayerAIState_SelectBehavior()
	{
	}
	//============================================================================================================
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
	}
	//============================================================================================================
	public override void OnUpdate()
	{
		base.OnUpdate();
	}
	
	//#############################################################################################################
	// Functions
	//#############################################################################################################
	
	//=============================================================================================================
	protected override void SetCombo()
	{	
		// With no combos, nothing is selected and the state is not changed here.
		if ( Owner.SkillMng.ComboList.Count > 0 )
		{
			int count = Owner.SkillMng.ComboList.Count;
			int rand = 0;

			// rand is fixed at 0, so the first entry of ComboList is always chosen; count and rand
			// appear only in the log line.
			Owner.SkillMng.SetCombo(Owner.SkillMng.ComboList.ElementAt(rand).Value);
			
			if ( Owner.IsLog )
				Debug.Log( string.Format( "Select Combo, Count : {0}, Rand : {1}, SkillIndex : {2}, Owner : {3}", count, rand, Owner.SkillMng.CurCombo.Info.Skill.Index, Owner.Species.Type ), GameLogType.AI );
	
			// CombatReady follows only after a combo has been set.
			SetNextState( typeof(CharAIState_CombatReady) );
		}		
	}
	
	//=============================================================================================================
	protected override void UpdateBehavior()
	{		
		// Both must be null for this branch; having either a target or a GetAggler() result falls
		// through to the base behaviour.
		if ( Owner.Target == null && Owner.GetAggler() == null )
		{
			if ( csSceneMgr.instance.m_eGameType == GAME_SCENE_TYPE.DUNGEON )
			{
				SetNextState(typeof(CharAIState_NextSector) );
			}
			else
			{
				SetNextState( typeof(CharAIState_WaitTime), 1.0f );	// TEMP... 자연스러운 AI State 전환을 위해 대기시간을 둡니다.
			}
			
			// Returning here keeps the base behaviour from choosing a different state on the same
			// update.
			return;
		}
		
		// Default state.
		base.UpdateBehavior();
	}
}
