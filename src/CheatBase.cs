using UnityEngine;

/// <summary>
/// A group of the developer console's cheat commands: each is registered under its method's name
/// and takes its arguments as one line, split at the spaces.
/// </summary>
public class CheatBase : MonoBehaviour
{
	protected void AddCommand(DevConsole.Command.OneStringArg p_command)
	{
		DevConsole.Console.AddCommand(new DevConsole.Command(p_command));
	}

	protected string[] GetParams(string p_line)
	{
		if (string.IsNullOrEmpty(p_line))
			return null;
		return p_line.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
	}
}
