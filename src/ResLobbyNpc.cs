/*
 * Holds one lobby NPC's data: identifiers, a linked UI type, a resource file name, and per-talk
 * arrays for talk type, bubble type, string IDs, sounds and hold times. The constructor leaves the
 * arrays null. Reset allocates them at the sizes set by the MAX_ fields (3, 5, 5, 3, 3) and fills
 * them with NONE or zero.
 */
using UnityEngine;
using System;

[System.Serializable]
public class ResLobbyNpc  {

	public byte				bLobbyID;
	public int				nNameID;
	public LINK_UI_TYPE		eLinkUI;
	public int				nNpcID;
	public int				nResource;
	public int				nIndex;
	public string			strFileName;	

	public NPC_TALK_TYPE[]	eType;			// NPC_TALK_TYPE	= 3	
	public BUBBLE_TYPE[]	eBobbleType;
	public int[]			nStringID;		// DIALOG_LOCALIZE_STRING = 5
	public int[]			nSound;			// DIALOG_SOUND = 3
	public float[]			fTimer;			// DIALOG_HOLD_TIME= 3

	/// <summary>
	/// Reset uses these lengths to allocate the matching arrays, so any index into those arrays
	/// must stay below them.
	/// </summary>
	private int				MAX_TALK_TYPE	= 3;
	private int				MAX_BUBBLE_TYPE	= 5;
	private int				MAX_STRING		= 5;
	private int				MAX_SOUND		= 3;
	private int				MAX_TIMER		= 3;

	public ResLobbyNpc()
	{
	}

	public byte				LobbyID		{ get { return bLobbyID;}		}
	public int				NameID		{ get { return nNameID; }		}
	public LINK_UI_TYPE		LinkUI		{ get { return eLinkUI;}		}
	public int				NpcID		{ get { return nNpcID;}			}
	public int				Resource	{ get { return nResource; }		}
	public int				Index		{ get { return nIndex; }		}
	public string			FileName	{ get { return strFileName; }	}

	public NPC_TALK_TYPE[]	Type		{ get { return eType; } }
	public BUBBLE_TYPE[]	BobbleType	{ get { return eBobbleType; } }
	public int[]			StringID	{ get { return nStringID; } }
	public int[]			Sound		{ get { return nSound; } }
	public float[]			Timer		{ get { return fTimer; } }

	public void Reset()
	{
		bLobbyID	= 0;
		nNameID		= 0;
		eLinkUI		= LINK_UI_TYPE.NONE;
		nNpcID		= 0;
		nIndex		= 0;
		strFileName	= string.Empty;

		// One counter is shared by all five fill loops below, and each loop sets it back to 0
		// before running.
		int i		= 0;
		eType		= new NPC_TALK_TYPE[MAX_TALK_TYPE];
		eBobbleType	= new BUBBLE_TYPE[MAX_BUBBLE_TYPE];
		nStringID	= new int[MAX_STRING];
		nSound		= new int[MAX_SOUND];
		fTimer		= new float[MAX_TIMER];

		for ( i = 0; i < MAX_TALK_TYPE; ++i )
			eType[i] = NPC_TALK_TYPE.NONE;

		for ( i = 0; i < MAX_BUBBLE_TYPE; ++i )
			eBobbleType[i] = BUBBLE_TYPE.NONE;

		for ( i = 0; i < MAX_STRING; ++i )
			nStringID[i] = 0;

		for ( i = 0; i < MAX_SOUND; ++i )
			nSound[i] = 0;

		for ( i = 0; i < MAX_TIMER; ++i )
			fTimer[i] = 0.0f;

	}
}
