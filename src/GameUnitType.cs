/*
 * Unit categories as single bits, so one value can name several kinds.
 */
using System;

/// <summary>
/// With [Flags], ToString on a mix such as Player | Monster prints member names.
/// </summary>
[Flags]
public enum GameUnitType
{
	None				= 0,
	Player				= 1 << 0,
	Monster				= 1 << 1,
	Boss				= 1 << 2,
	EnemyPlayer			= 1 << 3,

	RealEnemyPlayer     = 1 << 4,

	Env					= 1 << 5,
	DropItem			= 1 << 6,
	Bullet				= 1 << 7,

	SummonPlayer		= 1 << 8,
	SummonEnemyPlayer	= 1 << 9,
	SummonMonster		= 1 << 10,

	/// <summary>
	/// All sets bits 0 to 15, covering bits 0 to 10 plus five unused bits.
	/// </summary>
	All					= 0xFFFF,
}
