/*
 * Holds one slow setting row, an index with speed and time values, each read through a getter;
 * Reset sets all three to zero.
 */
using System;

[Serializable]
public class ResSlow
{
	public int Index
	{
		get
		{
			return this.nIndex;
		}
	}

	public float Speed
	{
		get
		{
			return this.fSpeed;
		}
	}

	public float Time
	{
		get
		{
			return this.fTime;
		}
	}

	public void Reset()
	{
		this.nIndex = 0;
		this.fSpeed = 0f;
		this.fTime = 0f;
	}

	public int nIndex;

	public float fSpeed;

	public float fTime;
}
