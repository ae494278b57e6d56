/// <summary>
/// Option codes are grouped into numbered bands: base abilities 0–33, bonus percentages 50–60,
/// final percentages 100–108, passives 200–232, heals 300–305, and none at 400. For example,
/// passive_33 = 232, which is 200 plus 32. Every value is explicit, so reordering lines changes no
/// code. Because none is 400 rather than 0, an unset eOPTION_LIST reads as ability_hp. The
/// elemental entries run fire, water, wind, ground, unlike the fire, water, ground, wind order of
/// the element enums.
/// </summary>
public enum eOPTION_LIST
{
	// Ability
	ability_hp						=  0,
	ability_sp						=  1,
	ability_attack_power			=  2,
	ability_defence_power			=  3,
	ability_hit_rate				=  4,
	ability_evade_rate				=  5,
	ability_hp_regen				=  6,
	ability_sp_regen				=  7,
	ability_move_speed				=  8,
	ability_critical_hit_rate		=  9,
	ability_critical_evade_rate		=  10,

	ability_stun_resit_rate			=  11,
	ability_knockdown_resit_rate	=  12,
	ability_pull_resit_rate			=  13,

	ability_fire_attack_power		= 14,
	ability_water_attack_power		= 15,
	ability_wind_attack_power		= 16,
	ability_ground_attack_power		= 17,
	
	ability_fire_defence_power		= 18,
	ability_water_defence_power		= 19,
	ability_wind_defence_power		= 20,
	ability_ground_defence_power	= 21,

	ability_fire_attack_power_rate		= 22,
	ability_water_attack_power_rate		= 23,
	ability_wind_attack_power_rate		= 24,
	ability_ground_attack_power_rate	= 25,
	
	ability_fire_defence_power_rate		= 26,
	ability_water_defence_power_rate	= 27,
	ability_wind_defence_power_rate		= 28,
	ability_ground_defence_power_rate	= 29,

	ability_fire_resist_power_rate		= 30,
	ability_water_resist_power_rate		= 31,
	ability_wind_resist_power_rate		= 32,
	ability_ground_resist_power_rate	= 33,

	// Bonus ability %
	bonus_ability_hp_percent			=  50,
	bonus_ability_sp_percent			=  51,
	bonus_ability_attack_power_percent	=  52,
	bonus_ability_defence_power_percent	=  53,
	bonus_ability_hit_rate_percent		=  54,
	bonus_ability_evade_rate_percent	=  55,
	bonus_ability_hp_regen_percent		=  56,
	bonus_ability_sp_regen_percent		=  57,
	bonus_ability_move_speed_percent	=  58,
	bonus_ability_critical_hit_rate_percent = 59,
	bonus_ability_critical_evade_rate_percent = 60,

	// Final ability %.
	final_hp_percent			= 100,
	final_sp_percent			= 101,
	final_attack_percent		= 102,
	final_defence_percent		= 103,
	final_hit_rate_percent		= 104,
	final_evade_rate_percent	= 105,
	final_hp_regen_percent		= 106,
	final_sp_regen_percent		= 107,
	final_move_speed_percent	= 108,

	// 패시브 스킬 능력치
	passive_1						=	200,
	passive_2						=	201,
	passive_3						=	202,
	passive_4						=	203,
	passive_5						=	204,
	passive_6						=	205,
	passive_7						=	206,
	passive_8						=	207,
	passive_9						=	208,
	passive_10						=	209,
	passive_11						=	210,
	passive_12						=	211,
	passive_13						=	212,
	passive_14						=	213,
	passive_15						=	214,
	passive_16						=	215,
	passive_17						=	216,
	passive_18						=	217,
	passive_19						=	218,
	passive_20						=	219,
	passive_21						=	220,
	passive_22						=	221,
	passive_23						=	222,
	passive_24						=	223,
	passive_25						=	224,
	passive_26						=	225,
	passive_27						=	226,
	passive_28						=	227,
	passive_29						=	228,
	passive_30						=	229,
	passive_31						=	230,
	passive_32						=	231,
	passive_33						= 232,

	// 회복 능력치
	heal_hp							= 300,
	heal_sp							= 301,
	heal_hp_sp						= 302,
	heal_hp_percent					= 303,
	heal_sp_percent					= 304,
	heal_hp_sp_percent				= 305,


	none							= 400,
}
