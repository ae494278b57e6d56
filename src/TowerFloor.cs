/// <summary>
/// Tower floor kinds numbered from None at 0; Max equals 4.
/// </summary>
public enum TowerFloor
{
	None,
	BattleFloor,
	BuffStarFloor,
	TreasureBoxFloor,
	Max
}
