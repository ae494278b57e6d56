using JalmeRia.Protocol;

namespace QuaroRo
{
	/// <summary>
	/// The player's PvP: the opponents it fights, as the game shows them.
	/// </summary>
	public class MyPvP
	{
		/// <summary>An opponent (of PvP or plunder) as the game shows it; null for none.</summary>
		public IronAnotherUserInfor ChangedClass_ForPvPTarget(OpponentInfo p_opponent)
		{
			return p_opponent == null ? null : new IronAnotherUserInfor(p_opponent);
		}

		/// <summary>The PvP tickets left, and the ticks to wait before the next fight.</summary>
		public int pvpTicket;
		public long waitingTimer;
}
}
