/// <summary>
/// An event that a hero keeps only until its next action: a new action removes every event of
/// this kind.
/// </summary>
public class PlayerPreserveEvent : CharEvent
{
}
