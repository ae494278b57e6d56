/*
 * One material table row that names a pack, a resource path and a file name, plus the material and
 * rendering types.
 */
using UnityEngine;

[System.Serializable]
public class ResMaterial
{
	public int			nIndex;
	public string		strPackName;
	public string		strResPath;
	public string		strFileName;
	public MATERIAL_TYPE	eMaterialType;
	public RENDERING_TYPE	eRenderingType;

	public ResMaterial()
	{
	}

	public int				Index		{ get { return nIndex; }			}
	public string			PackName	{ get { return strPackName; }		}
	public string			ResPath		{ get { return strResPath; }		}
	public string			FileName	{ get { return strFileName;	}		}
	public MATERIAL_TYPE	MaterialType	{ get { return eMaterialType; } }
	public RENDERING_TYPE	RenderingType	{ get { return eRenderingType; } }

	public void Reset()
	{
		nIndex			= 0;
		strPackName		= string.Empty;
		strResPath		= string.Empty;
		strFileName		= string.Empty;
		eMaterialType	= MATERIAL_TYPE.NONE;
		// The rendering type does not go to a NONE value like the material type. Its reset default
		// is MAIN_RENDERING.
		eRenderingType	= RENDERING_TYPE.MAIN_RENDERING;
	}
}
