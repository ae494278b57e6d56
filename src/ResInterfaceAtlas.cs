/// <summary>
/// Interface atlas row: where the prefab that holds an atlas is (its folder and name).
/// </summary>
[System.Serializable]
public class ResInterfaceAtlas
{
	public int		nIndex;
	public string	strPath;
	public string	strName;

	public int		Index	{ get { return nIndex; }	}
	public string	Path	{ get { return strPath; }	}
	public string	Name	{ get { return strName; }	}

	public void Reset()
	{
		nIndex	= 0;
		strPath	= string.Empty;
		strName	= string.Empty;
	}
}
