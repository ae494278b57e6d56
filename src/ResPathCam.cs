/*
 * One step of a path-camera sequence. It holds a movement path with delay, duration and easing,
 * plus a separate target cube path with its own timer and easing. It also holds a field of view, a
 * colour, direction offsets, a background index, and flags for hiding the background and monsters.
 * nNextID names the step that runs next.
 */
using UnityEngine;

[System.Serializable]
public class ResPathCam
{
	public int	nIndex;
	public string	strPath;							// 움직이는 경로.

	public float	fDelay;
	public float	fTimer;
	public int	nEaseType;

	public string	strTarget;							// 큐브 타겟 이름.
	public string	strTargetPath;						// 큐브 타겟 움직이는 경로.

	public float	fTargetTimer;
	public int	nTargetEaseType;

	public int	nNextID;	// 다음 실핼될 아이디

	public bool	bHideBG;

	public int		nFov;
	public Color cColor;

	public bool bUseDir;
	public float fAddX;
	public float fAddY;
	public float fAddZ;

	public int		nBG;

	public bool bHideMonster;

	public ResPathCam()
	{
	}

	public int Index			{ get { return nIndex; } }
	public string Path			{ get { return strPath; } }

	public float Delay			{ get { return fDelay;} }
	public float Timer			{ get { return fTimer;} }
	public int EaseType			{ get { return nEaseType; } }

	public string Target		{ get { return strTarget; } }
	public string TargetPath	{ get { return strTargetPath; } }

	public float TargetTimer	{ get { return fTargetTimer; } }
	public int TargetEaseType	{ get { return nTargetEaseType; } }


	public int NextID			{ get { return nNextID; } }

	public bool HideBG			{ get { return bHideBG; } }

	public int Fov				{ get { return nFov; } }
	public Color Color			{ get { return cColor; } }

	public bool UseDir			{ get { return bUseDir; } }
	public float AddX			{ get { return fAddX; } }
	public float AddY			{ get { return fAddY; } }
	public float AddZ			{ get { return fAddZ; } }

	public int BG				{ get { return nBG; } }


	public bool HideMonster { get { return bHideMonster; } }


	public void Reset()
	{
		nIndex			= 0;
		strPath			= string.Empty;
		fDelay			= 0.0f;
		fTimer			= 0.0f;
		nEaseType		= 0;

		strTarget		= string.Empty;
		strTargetPath	= string.Empty;

		fTargetTimer	= 0.0f;
		nTargetEaseType	= 0;

		nNextID			= 0;

		bHideBG			= false;

		nFov			= 0;
		// The colour resets to white, not to the transparent black of a default Color struct.
		// Every other field goes to zero, false or an empty string.
		cColor			= Color.white;

		bUseDir			= false;
		fAddX			= 0;
		fAddY			= 0;
		fAddZ			= 0;

		nBG = 0;

		bHideMonster = false;
	}
}
