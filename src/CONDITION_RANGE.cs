using System;

/// <summary>
/// Unity stores enums by value, so insert new members only before MAX.
/// </summary>
[System.Serializable]
public enum CONDITION_RANGE
{
    SAME,                       //! 같다
    GREATER,                    //! 이상
    LESS,							//! 이하
	INTER_RANGE,				//! 수치 범위 체크   
	MAX,
}
