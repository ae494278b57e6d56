/*
 * One lighting and fog preset: a fog on/off flag, fog, ambient and light colours, light intensity,
 * fog density, a linear fog end distance and a rotation vector, each read through a read-only
 * property.
 */
using UnityEngine;

[System.Serializable]
public class ResRenderSetting
{
	public int		nIndex;
	public bool		bUseFog;
	public Color	cFogColor;
	public Color	cAmbientColor;
	public Color	cLightColor;
	public float	fLightIntensity;
	public float	fFogDensity;
	public float	fLinearFogEnd;
	public Vector3	vRot;

	public ResRenderSetting()
	{
	}

	public int		Index			{ get { return nIndex; }	}
	public bool		UseFog			{ get { return bUseFog; }	}

	public Color	FogColor		{ get { return cFogColor; }	}

	public Color	AmbientColor	{ get { return cAmbientColor; }		}

	public Color	LightColor		{ get { return cLightColor; }		}

	public float	LightIntensity	{ get { return fLightIntensity; }	}

	public float	FogDensity		{ get { return fFogDensity; }	}

	public float	LinearFogEnd	{ get { return fLinearFogEnd; }	}
	public Vector3	Rot				{ get { return vRot; }	}

	public void Reset()
	{
		nIndex			= 0;
		bUseFog			= false;
		// The colours reset to white and the rotation to Vector3.zero. Fog is switched off, and
		// the intensity, density and end distance return to 0.
		cFogColor		= Color.white;
		cAmbientColor	= Color.white;
		cLightColor		= Color.white;
		fLightIntensity	= 0.0f;
		fFogDensity		= 0.0f;
		fLinearFogEnd	= 0.0f;
		vRot			= Vector3.zero;
	}



}
