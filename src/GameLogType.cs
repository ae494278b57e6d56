/// <summary>
/// Log categories, each a single bit of a 64-bit value, so several can be joined with bitwise OR
/// and tested with AND. None is zero, and ResManager through Cache use bits 0 to 48, one bit
/// apiece. From Skill onward the shift is done on 1UL, since 1 &lt;&lt; 31 as an int is negative
/// and an int shifted by 32 or more wraps back to a low bit. Adding a category means taking bit 49
/// or higher.
/// </summary>
public enum GameLogType : ulong
{
	None					= 0,
	ResManager				= 1 << 0,
	Effect					= 1 << 1,
	Animation				= 1 << 2,
	Input					= 1 << 3,
	BattleFSM				= 1 << 4,
	AutoMode				= 1 << 5,
	Sound					= 1 << 6,
	Stage					= 1 << 7,
	Event					= 1 << 8,
	TimeScale				= 1 << 9,
	Monster					= 1 << 10,
	Tutorial				= 1 << 11,
	LoadTable				= 1 << 12,
	UIMessage				= 1 << 13,
	EquipItem				= 1 << 14,
	TextureManager			= 1 << 15,
    HeroineAttachedTeam     = 1 << 16,
    Tower                   = 1 << 17,
	StoryTalk				= 1 << 18,
	Craft					= 1 << 19,
	UnitManager				= 1 << 20,
	CharState				= 1 << 21,
	Invincible				= 1 << 22,
	EventMessage			= 1 << 23,
	Quest					= 1 << 24,
	Annihilate				= 1 << 25,
	ChattingServer			= 1 << 26,
	Friend					= 1 << 27,
	Skill					= 1UL << 28,
	ActionSkill				= 1UL << 29,
	Reaction				= 1UL << 30,
	Hit						= 1UL << 31,
	CharacterHit			= 1UL << 32,
	Move					= 1UL << 33,
	AI						= 1UL << 34,
	SpeechBubble			= 1UL << 35,
	Damage					= 1UL << 36,
	SetItem					= 1UL << 37,
	Network					= 1UL << 38,
	Tracking				= 1UL << 39,
	VIP						= 1UL << 40,
	ServerTime				= 1UL << 41,
	CashShop				= 1UL << 42,
	Arrow					= 1UL << 43,
	PVPReward				= 1UL << 44,
	AccountInfo				= 1UL << 45,
	Summon					= 1UL << 46,
	Achieve					= 1UL << 47,
	Cache					= 1UL << 48,
}
