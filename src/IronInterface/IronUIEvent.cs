namespace IronInterface
{
	/// <summary>
	/// A UI event. ShotEvent hands it to the parts of the UI that catch its type; the carriers of
	/// one window send it to that window's handler instead.
	/// </summary>
	public class IronUIEvent
	{
		public IronUIEvent(IronEvent p_type)
		{
			Type = p_type;
		}

		public IronEvent Type { get; private set; }

		public virtual void ShotEvent()
		{
			Collector.Current.OnCatchEvent(this);
		}

		public static void ShotEvent(IronEvent p_type)
		{
			new IronUIEvent(p_type).ShotEvent();
		}

		private object[] m_InParams = new object[0];

		/// <summary>The event with what it carries, by position.</summary>
		public static void ShotEventEx(IronEvent p_type, params object[] p_params)
		{
			IronUIEvent pEvent = new IronUIEvent(p_type);
			pEvent.m_InParams = p_params;
			pEvent.ShotEvent();
		}

		public T GetInParam<T>(int p_index)
		{
			return p_index < m_InParams.Length && m_InParams[p_index] is T ? (T)m_InParams[p_index] : default(T);
		}
	}
}
