using Boomlagoon.JSON;
using Classification;

/// <summary>
/// 도망 상태.
/// </summary>
public class PlayerAIState_RunAway : CharAIState_RunAway
{
	//############################################################################################################
	// Constructor.
	//############################################################################################################
	
	//============================================================================================================
	public PlayerAIState_RunAway()
	{
	}
	
	//#############################################################################################################
	// Work functions
	//#############################################################################################################
	
	//=============================================================================================================
	protected override float GetMovingDir(AI_MOVE_TYPE type, bool back = false)
	{
		if (back)
		{
			return 1f;
		}
		else
		{
			switch (type)
			{
			case AI_MOVE_TYPE.WALK:
				return 1f;
			case AI_MOVE_TYPE.RUSH:
				return 1f;
			default:
				Debug.LogError("Invalid status.");
				return 1f;
			}
		}
	}
}
