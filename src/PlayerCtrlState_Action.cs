/*
 * Control state that carries out a list of ResActionCommand entries. SetParams receives the list
 * and a running flag, resets the step to 0 and removes any PlayerPreserveEvent, and OnEnter calls
 * the overridable RunAction only when a list was given. Helpers look up a command by step index or
 * by CommandTypeB and play its effect or one of its three sounds on the owner, returning null when
 * the list or the index is missing. While active, the state reports true for the combo, skill, tag
 * and berserk checks.
 */
using System;
using System.Collections.Generic;

using Classification;
/// <summary>
/// 액션명령를 실행중인 캐릭터 상태.
/// 기존 Skill Command 수행과 동일해야 하지만 Action에 필요한 정보가 다를수 있으므로 상속하지 않았다.
/// </summary>
public class PlayerCtrlState_Action : CharCtrlState_Action
{
	//############################################################################################################
	// Varialbes.
	//############################################################################################################
	
	protected List<ResActionCommand> CurCmdList = null;		// 진행중인 Command 리스트 정보.
	/// <summary>
	/// Set from parameter 1; this class only stores it.
	/// </summary>
	protected bool                  IsRunning  = false;			// 달리는 속성 ?
	/// <summary>
	/// Index into CurCmdList used by GetActionCommand(); it is reset to 0 in SetParams.
	/// </summary>
	protected int                   CurStep     = 0;
	
	//############################################################################################################
	// Constrution & Override { Base }
	//############################################################################################################
	
	//============================================================================================================
	public PlayerCtrlState_Action()
	{
		
	}
	//============================================================================================================
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);	// Call Default.
		
		// Parameter 0 is the command list and parameter 1 the running flag.
		this.GetParam<List<ResActionCommand>>(0, ref CurCmdList );
		this.GetParam<bool>(1, ref IsRunning );
		
		// A preserve event left on the owner is removed before the action starts.
		Owner.RemoveSubclassEvent( typeof(PlayerPreserveEvent) );
		
		// Every time the parameters are set, the action restarts at the first command.
		CurStep		= 0;
	}
	
	//============================================================================================================
	protected virtual void RunAction()
	{
	}
	
	//#############################################################################################################
	// Functions
	//#############################################################################################################
	
	//============================================================================================================
	public ResActionCommand GetActionCommand()
	{	
		// Returns null when no list is set or CurStep is past its end.
		return GetActionCommand(CurStep);
	}
	
	//============================================================================================================
	public int GetCurStep() { return CurStep; }
	
	//============================================================================================================
	protected ResActionCommand GetActionCommand( int idx )
	{
		if ( CurCmdList != null )
		{
			if ( CurCmdList.Count > idx )
				return CurCmdList[idx];
		}
		
		return null;
	}

	//============================================================================================================
	protected ResActionCommand GetActionCommandFromTypeB( int typeB )
	{
		if ( CurCmdList != null )
		{
			// Returns the first command whose CommandTypeB matches, or null if none does.
			for ( int i=0; i<CurCmdList.Count; ++i )
			{
				if ( CurCmdList[i].CommandTypeB == typeB )
					return CurCmdList[i];
			}
		}
		
		return null;
	}

	//============================================================================================================
	/// <summary>
	/// Sets the effect.
	/// </summary>
	/// <returns>
	/// The effect.
	/// </returns>
	/// <param name='idx'>
	/// Index.
	/// </param>
	protected ParticleEffectGripper SetEffect( int idx, bool isAutoRemove = true )
	{
		if ( CurCmdList != null )
		{
			// The command's EffectID is played at the root bone; with no command at that index,
			// null is returned.
			if ( CurCmdList.Count > idx )
				return Owner.AddParticle(CurCmdList[idx].EffectID, BONE_TYPE.ROOT, isAutoRemove);
		}

		return null;
	}

	//============================================================================================================
	/// <summary>
	/// Sets the sound.
	/// </summary>
	/// <returns>
	/// The sound.
	/// </returns>
	/// <param name='idx'>
	/// Index.
	/// </param>
	/// <param name='type'>
	/// 0 : StartSnd / 1 : EndSnd / 2 : ActiveSnd
	/// </param>
	protected SoundGripper SetSound( int idx, int type, bool isAutoRemove = true )
	{
		if ( CurCmdList != null )
		{
			if ( CurCmdList.Count > idx )
			{
				var act = CurCmdList[idx];
				// Any type other than 0, 1 or 2 falls through to null.
				if ( type == 0 ) // Start
					return Owner.AddSound( act.StartSnd, isAutoRemove );
				else if ( type == 1 )	// End
					return Owner.AddSound( act.EndSnd, isAutoRemove );
				else if ( type == 2 ) // Active
					return Owner.AddSound( act.ActiveSnd, isAutoRemove );
			}
		}

		return null;
	}

	//============================================================================================================
	public override bool IsComboable() { return true; }
	/// <summary>
	/// These overrides report true for the skill and tag checks, as IsComboable does for combos,
	/// while this state is active.
	/// </summary>
	public override bool IsSkillable() { return true; }
	public override bool IsTagable() { return true; }
	
	//============================================================================================================
	public override void OnEnter()
	{
		base.OnEnter();
		
		// Without a command list, RunAction is skipped and an error naming the owner's species is
		// logged.
		if ( CurCmdList != null )
			RunAction();
		else
			Debug.LogError( string.Format( "Invalid action state. : {0}", Owner.Species.Type ) );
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
	}

	//============================================================================================================
	public override bool IsBerserkable() { return true; }
}
