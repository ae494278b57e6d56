using System.Collections.Generic;

namespace IronInterface
{
	/// <summary>
	/// Where UI events go: the handlers (windows) by type and index, and the parts of the UI that
	/// catch an event type. A destroyed handler no longer receives anything.
	/// </summary>
	public class Collector
	{
		private static Collector s_current = new Collector();

		public static Collector Current
		{
			get { return s_current; }
		}

		private SupportInfor m_pSupport = new SupportInfor();
		private LayerFeedback m_pLayerMgr = new LayerFeedback();

		public SupportInfor Support
		{
			get { return m_pSupport; }
		}

		public LayerFeedback LayerMgr
		{
			get { return m_pLayerMgr; }
		}

		private Dictionary<HandlerType, Dictionary<int, IronObject>> m_pHandlerList = new Dictionary<HandlerType, Dictionary<int, IronObject>>();
		private Dictionary<IronEvent, List<IronInterpreter>> m_pCatchList = new Dictionary<IronEvent, List<IronInterpreter>>();

		/// <summary>Takes the first free index.</summary>
		public void AddHandler(HandlerType p_type, IronObject p_handler)
		{
			Dictionary<int, IronObject> handlers = Handlers(p_type);
			int index = 0;
			while (handlers.ContainsKey(index) && handlers[index] != null)
				index++;
			handlers[index] = p_handler;
		}

		public void AddHandler(HandlerType p_type, IronObject p_handler, int p_index)
		{
			Handlers(p_type)[p_index] = p_handler;
		}

		Dictionary<int, IronObject> Handlers(HandlerType p_type)
		{
			Dictionary<int, IronObject> handlers;
			if (!m_pHandlerList.TryGetValue(p_type, out handlers))
			{
				handlers = new Dictionary<int, IronObject>();
				m_pHandlerList[p_type] = handlers;
			}
			return handlers;
		}

		/// <summary>Hands the event to the handler of that type and index, when there is one.</summary>
		public void OnEventFlow(HandlerType p_type, int p_index, IronUIEvent p_event)
		{
			Dictionary<int, IronObject> handlers;
			IronObject handler;
			if (m_pHandlerList.TryGetValue(p_type, out handlers) && handlers.TryGetValue(p_index, out handler) && handler != null)
				handler.OnEventProcess(p_event);
			else
				Debug.Log("no handler for " + p_event.Type + " at " + p_type, GameLogType.UIMessage);
		}

		public void AddCatchEvent(IronEvent p_event, IronInterpreter p_interpreter)
		{
			List<IronInterpreter> list;
			if (!m_pCatchList.TryGetValue(p_event, out list))
			{
				list = new List<IronInterpreter>();
				m_pCatchList[p_event] = list;
			}
			if (!list.Contains(p_interpreter))
				list.Add(p_interpreter);
		}

		/// <summary>Hands the event to every live part that catches its type.</summary>
		public void OnCatchEvent(IronUIEvent p_event)
		{
			List<IronInterpreter> list;
			if (!m_pCatchList.TryGetValue(p_event.Type, out list))
				return;
			list.RemoveAll(interpreter => interpreter == null);
			foreach (IronInterpreter interpreter in list.ToArray())
			{
				interpreter.OnEventProcess(p_event);
			}
		}
	}
}
