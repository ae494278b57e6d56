using UnityEngine;

/// <summary>
/// A chapter of the world map (the chapter table's rows): whether it is open yet.
/// </summary>
[System.Serializable]
public class ResChapter
{
	public int		nCPID;
	public bool		bOpened;

	public ResChapter()
	{
	}

	public int		CPID		{ get { return nCPID; }		}
	public bool		Opened		{ get { return bOpened; }	}

	public void Reset()
	{
		nCPID	= 0;
		bOpened	= false;
	}
}
