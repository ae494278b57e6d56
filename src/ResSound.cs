/*
 * Holds one sound definition row: an index, pack, path and name strings, a volume, loop, overlap
 * mute and build flags, and a sound kind, each read through a getter. Reset sets the strings to
 * empty rather than null, the volume to zero, every flag to false and the kind to NONE.
 */
using System;

[Serializable]
public class ResSound
{
	public int Index
	{
		get
		{
			return this.nIndex;
		}
	}

	public string Pack
	{
		get
		{
			return this.strPack;
		}
	}

	public string Path
	{
		get
		{
			return this.strPath;
		}
	}

	public string Name
	{
		get
		{
			return this.strName;
		}
	}

	public float Volume
	{
		get
		{
			return this.fVolume;
		}
	}

	public bool Loop
	{
		get
		{
			return this.bLoop;
		}
	}

	public SOUND_KIND Type
	{
		get
		{
			return this.eType;
		}
	}

	public bool OverlapMute
	{
		get
		{
			return this.bOverlapMute;
		}
	}

	public bool Build
	{
		get
		{
			return this.bBuild;
		}
	}

	public void Reset()
	{
		this.nIndex = 0;
		this.strPack = string.Empty;
		this.strPath = string.Empty;
		this.strName = string.Empty;
		this.fVolume = 0f;
		this.bLoop = false;
		this.eType = SOUND_KIND.NONE;
		this.bOverlapMute = false;
		this.bBuild = false;
	}

	public int nIndex;

	public string strPack;

	public string strPath;

	public string strName;

	public float fVolume;

	public bool bLoop;

	public SOUND_KIND eType;

	public bool bOverlapMute;

	public bool bBuild;
}
