/*
 * One package box entry: its group, the item consumed, a content type, an item code and a count.
 */
using UnityEngine;

[System.Serializable]
public class ResPackagebox
{
	public int	nGroupID;
	public int	nConsumeItem;
	public int	nType;
	public int	nItemCode;
	public int	nCount;

	public ResPackagebox() {}

	public int				GroupID		{ get { return nGroupID; }		}
	public int				ConsumeItem	{ get { return nConsumeItem; }	}
	/// <summary>
	/// Casts the stored integer to PackageBoxType on every read. C# does not check this cast, so a
	/// number with no matching member comes back as an unnamed enum value.
	/// </summary>
	public PackageBoxType	Type		{ get { return (PackageBoxType)nType; }		}
	public int				ItemCode	{ get { return nItemCode; }		}
	public int				Count		{ get { return nCount; }		}

	public void Reset()
	{
		nGroupID		= 0;
		nConsumeItem	= 0;
		nType			= 0;
		nItemCode		= 0;
		nCount			= 0;
	}
}
