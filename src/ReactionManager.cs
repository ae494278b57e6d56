/// <summary>
/// How a unit reacts to the hits it takes.
/// </summary>
public class ReactionManager
{
	public CharUnit Owner { get; private set; }

	public void Init(CharUnit p_owner)
	{
		Owner = p_owner;
	}
}
