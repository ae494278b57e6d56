/*
 * A monster spawn condition row with a condition type, a range type and up to five values. It also
 * has two public runtime fields, m_fCurrentValue and m_nCurrentIdx, which Reset clears as well.
 */
using UnityEngine;

[System.Serializable]
public class ResMonsterSpawn
{
	public int					nIndex;
	public SPAWN_CONDITION_TYPE	eType;
	public SPAWN_CONDITION_RANGE	eRangeType;

	public float[]				fValue;

	public float m_fCurrentValue;			//현재 값.
	public int m_nCurrentIdx;

	private int				MAX_VALUE = 5;

    public ResMonsterSpawn()
    {
    }

	public int				Index			{ get { return nIndex; }	}
	public SPAWN_CONDITION_TYPE Type		{ get { return eType; }	}
	public SPAWN_CONDITION_RANGE RangeType	{ get { return eRangeType; }	}
	public float[]			Value			{ get { return fValue; }}

	public void Reset()
	{
		 nIndex			= 0;
		 eType			= SPAWN_CONDITION_TYPE.NONE;
		 // The range type defaults to SAME, not to a NONE value.
		 eRangeType		= SPAWN_CONDITION_RANGE.SAME;

		 fValue			= new float[MAX_VALUE];

		 for ( int i = 0; i < MAX_VALUE; ++i )
			 fValue[i] = 0.0f;

		 m_fCurrentValue = 0.0f;
		 m_nCurrentIdx = 0;
	}
}
