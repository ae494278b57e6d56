/*
 * Locates one prefab by index through a packing name, a resource path and a file name. Reset
 * clears the strings to empty and the index to 0.
 */
using UnityEngine;

[System.Serializable]
public class ResPrefab
{
	public int		nIndex;
	public string	strPackingName;
	public string	strResPath;
	public string	strFileName;

	public ResPrefab() {}

	public int		Index		{ get { return nIndex; }		}
	public string	PackingName	{ get { return strPackingName; }	}
	public string	ResPath		{ get { return strResPath; }		}
	public string	FileName	{ get { return strFileName;	}		}

	public void Reset()
	{
		nIndex			= 0;
		strPackingName	= string.Empty;
		strResPath		= string.Empty;
		strFileName		= string.Empty;
	}

}
