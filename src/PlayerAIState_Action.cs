/*
 * AI state that tries to start a player action with a run flag. It waits 1.0 before the next AI
 * step when the action cannot change or run, and for a guard action it holds for 2.0 and then
 * returns to ready.
 */
using UnityEngine;
using System;

/// <summary>
/// 스킬을 실행 상태.
/// </summary>
public class PlayerAIState_Action : CharAIState_Action
{
	private CoolTime ActionTimer;
	
	//############################################################################################################
	// Constructor & Override { Std }
	//############################################################################################################
	
	//============================================================================================================
	public PlayerAIState_Action()
	{
	}
	//============================================================================================================
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		// Parameter 0 is the run flag handed to RunAction.
		bool isRun = this.GetParam<bool>(0);
		// RunAction is tried only when IsChangeActionState returns true; if either call returns
		// false, the state moves to a 1.0 wait.
		if (!PlayerActionInputEvent.IsChangeActionState(Owner) || !PlayerActionInputEvent.RunAction(Owner, isRun))
		{
			SetNextState( typeof(CharAIState_WaitTime), 1.0f );			// TEMP... 자연스러운 AI State 전환을 위해 대기시간을 둡니다.
		}
		else
		{
			Debug.Log(string.Format("Ai-Action-Type Impossible Status. : {0}, {1}", isRun, Owner.GetCurrentCtrlState()));
		}
		
		// 가드 액션인 경우 먼저 액션에 들어간 뒤 2초 동안 AI 상태를 유지시켰다가 빠져나온다.
		if ( Owner.IsCurrentCtrlState( typeof(PlayerCtrlState_Action_Guard) ) )
		{
			ActionTimer = new CoolTime(2.0f, false );
		}
		else
		{
			// In any other control state there is no timer, so OnUpdate here does not switch
			// states.
			ActionTimer = null;
		}
	}
	//============================================================================================================
	public override void OnEnter()
	{
		base.OnEnter();
	}
	//============================================================================================================
	public override void OnExit()
	{
		base.OnExit();
	}
	//============================================================================================================
	public override void OnUpdate()
	{
		base.OnUpdate();
		
		// 가드 액션인 경우 AI 상태를 벗어날 수 있다.
		if ( ActionTimer != null )
		{
			// The timer advances only when updated here, and SetNextState is requested on every
			// update once IsCool is true.
			ActionTimer.TimeUpdate();
			
			if ( ActionTimer.IsCool )
			{
				SetNextState( typeof(CharAIState_Ready) );
			}
		}
	}
}
