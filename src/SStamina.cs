/// <summary>
/// The player's stamina as the server sends it: its most, and the seconds a point takes to
/// come back.
/// </summary>
public class SStamina
{
	public int StaminaMax;
	public int CoolTime;
}
