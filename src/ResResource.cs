/*
 * One model resource row: a pack ID, path and name, the part type, whether face and hair are
 * shown, the bone it attaches to, a build flag, and a radius and height. Each field is read
 * through a read-only property of the same name.
 */
using UnityEngine;

[System.Serializable]
public class ResResource
{
	public int			nIndex;
	public string		strPackID;
	public string		strPath;
	public string		strName;
	public PARTS_TYPE	ePartsType;
	public bool			bUseFace;			// 얼굴 ON / OFF
	public bool			bUseHair;			// 헤어 ON / OFF
	public BONE_TYPE	eAttachNode;		// 부착될 본 종류

	public bool			bBuild;				// 스타트 지점인가?

    public float        fRadius;
    public float        fHeight;

	public ResResource()
	{
	}

	public int			Index			{ get { return nIndex; }		}
	public string		PackID			{ get { return strPackID; }		}
	public string		Path			{ get { return strPath; }		}
	public string		Name			{ get { return strName;	}		}
	public PARTS_TYPE	PartsType		{ get { return ePartsType; }	}
	public bool		UseFace		{ get { return bUseFace; }		}
	public bool		UseHair		{ get { return bUseHair; }		}
	public BONE_TYPE	AttachNode		{ get { return eAttachNode; }	}
	public bool			Build			{ get { return bBuild; }	}
	public float		Radius			{ get { return fRadius; } }
	public float		Height			{ get { return fHeight; } }

	/// <summary>
	/// Sets the identity strings to empty, the part and bone types to NONE, and both visibility
	/// flags and bBuild to false.
	/// </summary>
	public void Reset()
	{
		nIndex			= 0;
		strPackID		= string.Empty;
		strPath			= string.Empty;
		strName			= string.Empty;
		ePartsType		= PARTS_TYPE.NONE;
		bUseFace		= false;
		bUseHair		= false;
		eAttachNode		= BONE_TYPE.NONE;
		bBuild			= false;
	}
}
