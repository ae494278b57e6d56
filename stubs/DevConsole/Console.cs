// Stand-in for the DevConsole asset: the in-game console (one component) that is opened and
// closed, and runs the commands registered with it. A typed line is the command's name, then its
// argument text.
using System.Collections.Generic;
using UnityEngine;

namespace DevConsole
{
	public class Console : MonoBehaviour
	{
		static Console s_current;

		readonly Dictionary<string, Command> m_commands = new Dictionary<string, Command>();
		bool m_open;

		void Awake()
		{
			s_current = this;
		}

		public static bool IsOpen
		{
			get { return s_current != null && s_current.m_open; }
		}

		public static void ToogleDevConsole()
		{
			if (s_current != null)
				s_current.m_open = !s_current.m_open;
		}

		public static void AddCommand(Command command)
		{
			s_current.m_commands[command.Name] = command;
		}

		/// <summary>Runs the line's command while the console is open; false when it is closed or the command is unknown.</summary>
		public static bool Execute(string line)
		{
			string[] parts = line.Trim().Split(new[] { ' ' }, 2);
			Command command;
			if (!IsOpen || !s_current.m_commands.TryGetValue(parts[0], out command))
			{
				UnityEngine.Debug.Log("Console: " + (IsOpen ? "unknown command " + parts[0] : "closed"));
				return false;
			}
			command.Run(parts.Length > 1 ? parts[1] : string.Empty);
			return true;
		}
	}

	public class Command
	{
		public delegate void OneStringArg(string arg);

		readonly OneStringArg m_action;

		/// <summary>The command is named after the method it runs.</summary>
		public Command(OneStringArg action)
		{
			m_action = action;
			Name = action.Method.Name;
		}

		public string Name { get; private set; }

		public void Run(string arg)
		{
			m_action(arg);
		}
	}
}
