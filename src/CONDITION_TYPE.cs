using System;

/// <summary>
/// ALWAYS is 0, so a default or unset field selects ALWAYS.
/// </summary>
[System.Serializable]
public enum CONDITION_TYPE
{
    ALWAYS,         //! 항상
    TICK_MACRO,     //! 발동 시점 체크 ( NONUPDATE에서 발동 )
    HP,
	SKILL_COOL_TIME,
	RISK_POINT_MONSTER,	//! 몬스터 감지범위 
	RISK_POINT_ATTACK,	//! 공격 감지범위
	RISK_POINT_HIT,	//! 피격 감지범위
	RATE,	//! 확율	
	DISTANCE,	//! 몬스터와 나의 거리
	NOUPDATE,	//! 업데이트 안되는 상태
	RISK_POINT_HP_DECREASE,	//! HP 감소 감지범위
	MAX,
}
