using UnityEngine;

/// <summary>
/// One packing entry, keyed by nIndex, giving a pack name, the resource path it covers, a version
/// and a group.
/// </summary>
[System.Serializable]
public class ResPacking
{
	public int		nIndex;				// PackingIndex
	public int		nVer;				// 패킹 버전...
	public string	strPackName;		// 패킹 이름.
	public string	strResPath;			// 패킹 될 리소스 경로.
	public int		nGroup;				// 패킹 그룹

	public ResPacking() {}

	public int				Index				{ get{ return nIndex;}			}
	public int				Ver					{ get{ return nVer;}			}				// 패킹 버전...
	public string			PackName			{ get{ return strPackName;}		}		// 패킹 이름.
	public string			ResPath				{ get{ return strResPath;}		}			// 패킹 될 리소스 경로.
	public int				Group				{ get{ return nGroup;}			}				// 패킹 그룹

	public void Reset()
	{
		nIndex		= 0;
		nVer		= 0;
		strPackName = string.Empty;
		strResPath	= string.Empty;
		nGroup		= 0;

	}
}
