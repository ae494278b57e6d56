namespace IronInterface
{
	/// <summary>
	/// The base of the windows (IronObject): a UI part, so that GetComponent&lt;IronInterpreter&gt;
	/// finds a window too. The name registry and the helpers are IronInterpreter's, since the parts
	/// that derive from IronInterpreter directly use them as well.
	/// </summary>
	public class IronNameHandler : IronInterpreter
	{
	}
}
