/// <summary>
/// The developer console's other cheats.
/// </summary>
public class CheatEtc : CheatBase
{
}
