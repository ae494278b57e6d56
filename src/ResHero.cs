/// <summary>
/// Hero row: the hero's species id, its grade (1 to 5) and the resource ids of its default look
/// and weapons.
/// </summary>
[System.Serializable]
public class ResHero
{
	public byte		bHPID;
	public byte		bGrade;
	public int		nMainWeapon;
	public int		nSubWeapon;
	public int		nBody;
	public int		nHair;
	public int		nFace;
	public int		nUnderwear;

	public ResHero() {}

	public byte		HPID		{ get { return bHPID; }			}
	public byte		Grade		{ get { return bGrade; }		}
	public int		MainWeapon	{ get { return nMainWeapon; }	}
	public int		SubWeapon	{ get { return nSubWeapon; }	}
	public int		Body		{ get { return nBody; }			}
	public int		Hair		{ get { return nHair; }			}
	public int		Face		{ get { return nFace; }			}
	public int		Underwear	{ get { return nUnderwear; }	}

	public void Reset()
	{
		bHPID		= 0;
		bGrade		= 1;
		nMainWeapon	= 0;
		nSubWeapon	= 0;
		nBody		= 0;
		nHair		= 0;
		nFace		= 0;
		nUnderwear	= 0;
	}

	public int		nPieceItem;

	/// <summary>The item of its soul stones (its pieces).</summary>
	public int		PieceItem	{ get { return nPieceItem; }	}
}
