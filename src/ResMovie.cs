/*
 * One step of a scripted movie: flags for script use, boss and hell mode, a card ID, an animation,
 * a path camera index, and matching effect and sound arrays.
 */
using UnityEngine;

[System.Serializable]
public class ResMovie
{
	public int		nIndex;
	public byte		bStep;
	public bool		bIsUseScript;
	public bool		bIsBoss;	// 보스 몬스터 인가?
	public int		nCardID;

	public bool		bIsHellMode;
	public int		nAni;

	public int		nPathCam;

	public int[]	nEffect;
	public int[]	nSound;

	/// <summary>
	/// This one size is used for both nEffect and nSound, so after Reset the two arrays have equal
	/// length and can be walked with one index, as the reset loop does.
	/// </summary>
	private int MAX_EFFECT = 3;

    public ResMovie() { }

	public int		Index			{ get { return nIndex; }	}
	public byte		Step			{ get { return bStep; }	}
	public bool		IsUseScript		{ get { return bIsUseScript; }	}
	public bool		IsBoss			{ get { return bIsBoss; }	}
	public int		CardID			{ get { return nCardID; }	}
	public bool		IsHellMode		{ get { return bIsHellMode; }	}
	public int		Ani				{ get { return nAni; }	}
	public int		PathCam			{ get { return nPathCam; }	}
	public int[]	Effect			{ get { return nEffect; }	}
	public int[]	Sound			{ get { return nSound; }}

	public void Reset()
	{
		 nIndex			= 0;
		 bStep			= 0;
		 bIsUseScript	= false;
		 bIsBoss		= false;
		 nCardID		= 0;

		 bIsHellMode	= false;
		 nAni			= 0;

		 nPathCam		= 0;

		 nEffect		= new int[MAX_EFFECT];
		 nSound			= new int[MAX_EFFECT];

		 for ( int i = 0; i < MAX_EFFECT; ++i )
		 {
			 nEffect[i] = 0;
			 nSound[i] = 0;
		 }
	}
}
