/// <summary>
/// A character that died lying down lies until it is taken away.
/// </summary>
public class CharCtrlState_Down_Death_Loop : CharCtrlState_Death_Loop
{
}
