/// <summary>
/// A character attacks with its combo; when the animation ends it is ready again.
/// </summary>
public class CharCtrlState_Combo : CharCtrlState_Skill
{
}
