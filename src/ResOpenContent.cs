/*
 * Maps a content type to the account level that opens it. Reset defaults to HERO at level 1, not
 * 0.
 */
using UnityEngine;

[System.Serializable]
public class ResOpenContent
{
	public ACCOUNT_LEVEL_OPEN	eOpenType;
	public byte					bLevel;

	public ResOpenContent()
	{
	}

	public ACCOUNT_LEVEL_OPEN	OpenType	{ get { return eOpenType; }			}
	public byte					Level		{ get { return bLevel; }			}

	public void Reset()
	{
		eOpenType	= ACCOUNT_LEVEL_OPEN.HERO;
		bLevel		= 1;
	}
}
