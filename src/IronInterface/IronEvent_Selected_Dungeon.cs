namespace IronInterface
{
	/// <summary>
	/// A stage of the world map was picked (by its map number; focus centres the map on it), for
	/// those that catch it.
	/// </summary>
	public class IronEvent_Selected_Dungeon : IronUIEvent
	{
		public IronEvent_Selected_Dungeon()
			: base(IronEvent.SELECTED_DUNGEON)
		{
		}

		public int MapNumber
		{
			get;
			set;
		}

		public bool IsFocus
		{
			get;
			set;
		}

		public static void Shot(int p_mapNumber, bool p_isFocus)
		{
			IronEvent_Selected_Dungeon pEvent = new IronEvent_Selected_Dungeon();
			pEvent.MapNumber = p_mapNumber;
			pEvent.IsFocus = p_isFocus;
			pEvent.ShotEvent();
		}
	}
}
