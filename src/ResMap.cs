/*
 * One map table row: where the map's assets are packed and found, its render-setting index, camera
 * placement values, background and sound indices, and a shake value. Each field is read through a
 * read-only property of the same name, except fCamSpeed, which has no property and is reachable
 * only as the public field.
 */
using UnityEngine;

[System.Serializable]
public class ResMap
{
	public int		nIndex;
	public string	strPacking;
	public string	strPath;
	public string	strName;

	public int		nRenderSet;

	public float	fCamY;
	public float	fCamZ;
	public float	fCamR;
	public float	fCamFOV;
	public float	fCamInterval;

	public int		nHellBG;

	public int		nSoundBG;
	public int		nSoundAmb;
	public int		nSoundRun;

	public int		nShake;
	public float	fCamSpeed;

	public ResMap()
	{
	}

	public int Index
	{
		get { return nIndex; }
	}
	public string	Packing
	{
		get { return strPacking; }
	}
	public string	Path
	{
		get { return strPath; }
	}
	public string	Name
	{
		get { return strName; }
	}
	public int		RenderSet
	{
		get { return nRenderSet; }
	}
	public float	CamY
	{
		get { return fCamY; }
	}
	public float	CamZ
	{
		get { return fCamZ; }
	}
	public float	CamR
	{
		get { return fCamR; }
	}
	public float	CamFOV
	{
		get { return fCamFOV; }
	}
	public float	CamInterval
	{
		get { return fCamInterval; }
	}
	public int		HellBG
	{
		get { return nHellBG; }
	}
	public int		SoundBG
	{
		get { return nSoundBG; }
	}
	public int		SoundAmb
	{
		get { return nSoundAmb; }
	}
	public int		SoundRun
	{
		get { return nSoundRun; }
	}
	public int		Shake
	{
		get { return nShake; }
	}

	/// <summary>
	/// Sets every field, including fCamSpeed, back to zero or an empty string, so a reused instance
	/// carries no values from an earlier row.
	/// </summary>
	public void Reset()
	{
		nIndex			= 0;
		strPacking		= string.Empty;
		strPath			= string.Empty;
		strName			= string.Empty;
		nRenderSet		= 0;
		fCamY			= 0.0f;
		fCamZ			= 0.0f;
		fCamR			= 0.0f;
		fCamFOV			= 0.0f;
		fCamInterval	= 0.0f;
		nHellBG			= 0;
		nSoundBG		= 0;
		nSoundAmb		= 0;
		nSoundRun		= 0;
		nShake			= 0;
		fCamSpeed		= 0.0f;
	}
}
