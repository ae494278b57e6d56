public enum TalkSide
{
	/// <summary>
	/// Eight talk positions, the four PC ones first (0–3), then NPC (4–7).
	/// </summary>
	Left_Outer_InPC,
	Left_Inner_InPC,
	Right_Inner_InPC,
	Right_Outer_InPC,
	Left_Outer_InNPC,
	Left_Inner_InNPC,
	Right_Inner_InNPC,
	Right_Outer_InNPC
}
