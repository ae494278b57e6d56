/*
 * One platform row holding an index and text fields for market, review, update, policy, two URLs
 * and an update-test value. Each is read through a property of the same name. Reset empties every
 * string and sets the index to 0.
 */
using UnityEngine;

[System.Serializable]
public class ResPlatform
{

	public int		nIndex;
	public string	strMarket;
	public string	strReview;
	public string	strUpdate;
	public string	strPolitics;
	public string	strURL01;
	public string	strURL02;
	public string	strUpdateTest;

	public ResPlatform()
	{
	}

	public int Index
	{
		get { return nIndex; }
	}

	public string Market
	{
		get { return strMarket; }
	}

	public string Review
	{
		get { return strReview; }
	}

	public string Update
	{
		get { return strUpdate; }
	}

	public string Politics
	{
		get { return strPolitics; }
	}

	public string URL01
	{
		get { return strURL01; }
	}

	public string URL02
	{
		get { return strURL02; }
	}

	public string UpdateTest
	{
		get { return strUpdateTest; }
	}

	public void Reset()
	{
		nIndex = 0;
		strMarket = string.Empty;
		strReview = string.Empty;
		strUpdate = string.Empty;
		strPolitics = string.Empty;
		strURL01 = string.Empty;
		strURL02 = string.Empty;
		strUpdateTest = string.Empty;
	}

}
