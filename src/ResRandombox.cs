/*
 * A random box row that links a group ID to the item it consumes and a mail title ID. Reset sets
 * all three to 0.
 */
using UnityEngine;

[System.Serializable]
public class ResRandombox
{
	public int	nGroupID;
	public int	nConsumeItem;
	public int	nMailTitle;

	public ResRandombox() {}

	public int				GroupID		{ get { return nGroupID; }		}
	public int				ConsumeItem	{ get { return nConsumeItem; }	}
	public int				MailTitle	{ get { return nMailTitle; }	}

	public void Reset()
	{
		nGroupID		= 0;
		nConsumeItem	= 0;
		nMailTitle		= 0;
	}
}
