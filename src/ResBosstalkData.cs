using UnityEngine;

/// <summary>
/// A boss's talk before its stage (the boss talk table's rows): the line it says.
/// </summary>
[System.Serializable]
public class ResBosstalkData
{
	public int		nIndex;
	public int		nStringID;

	public ResBosstalkData()
	{
	}

	public int		Index		{ get { return nIndex; }		}
	public int		StringID	{ get { return nStringID; }		}

	public void Reset()
	{
		nIndex		= 0;
		nStringID	= 0;
	}
}
