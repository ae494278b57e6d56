/*
 * A mail title row that pairs a table index with a string ID. Reset sets both to 0.
 */
using UnityEngine;

[System.Serializable]
public class ResMailTitle {

	public int nIndex;
	public int nStrID;

	public ResMailTitle()
	{
	}

	public int Index
	{
		get { return nIndex; }
	}

	public int StrID
	{
		get { return nStrID; }
	}

	public void Reset()
	{
		nIndex = 0;
		nStrID = 0;
	}
}
