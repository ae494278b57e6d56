using Boomlagoon.JSON;
using Classification;

/// <summary>
/// 지리정보 이동 상태.
/// </summary>
public class PlayerAIState_MovePlace : CharAIState_MovePlace
{
	//############################################################################################################
	// Constructor.
	//############################################################################################################
	
	//============================================================================================================
	public PlayerAIState_MovePlace()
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
