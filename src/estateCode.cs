/// <summary>
/// 에니메이터 스테이트 코드
/// </summary>
public enum estateCode
{
    /// <summary>
    /// NONE is -1, so the default 0 is not a member. Each later group takes its own hundred, e.g.
    /// knockdown is 300 to 304.
    /// </summary>
    NONE = -1,

    IDLE_TOWN = 10,
    RUN_TOWN = 11,
    FRONTVIEW = 12,

    // 100 일반
    IDLE = 100,
    RUN = 101,
    DAMAGE = 102,
    STUN = 103,
    PULL = 104,
    VICTORY = 105,
    DEATH_KO = 106,

    // 200 사망
    DEATH = 200,
    DEATH_LOOP = 201,
    REVIVAL = 202,

    // 300 넉다운
    KO = 300,
    KO_LOOP = 301,
    KO_KO = 302,
    KO_DAMAGE = 303,
    STANDUP = 304,

    // 400 넉다운 중 사망
    KO_DEATH = 400,
    KO_DEATH_LOOP = 401,
    KO_DEATH_REVIVAL = 402,

    // 500 공격 패턴
    ATTACK = 500,
    ATTACK1 = 501,
    ATTACK2 = 502,
    ATTACK3 = 503,
    ATTACK4 = 504,
    SKILL1 = 505,
    SKILL2 = 506,
    SKILL3 = 507,
    SKILL4 = 508,
    SURVIVE = 509,

    // 600 보스 몬스터
    SPAWN = 600,
    PHASE = 601,
    PHASE1 = 602,
    PHASE2 = 603,

    // 700 감정 표현
    ANGRY = 700,
    APPLAUSE = 701,
    BYE = 702,
    DANCE = 703,
    KISS = 704,
    LAUGH = 705,
    THX = 706,

    // 800 무기 UI 선택 
    SELECT_WEAPON_A = 800,
    SELECT_WEAPON_B = 801,


    // 1000 데미지 모션이 없는 캐릭터의 넉백 판정.
    DAMAGE_RUN = 1000,
}
