using System.Collections.Generic;

namespace QuaroRo
{
	/// <summary>
	/// The player's forge: the other players' heroes lent to it as mercenaries, each by its account
	/// and hero number.
	/// </summary>
	public class MyForge
	{
		private HashSet<KeyValuePair<long, int>> m_pMercenaryList = new HashSet<KeyValuePair<long, int>>();

		public void AddMercenary(long p_account, int p_tableNumber)
		{
			m_pMercenaryList.Add(new KeyValuePair<long, int>(p_account, p_tableNumber));
		}

		/// <summary>Whether that player's hero works in the forge.</summary>
		public bool CheckIn(long p_account, int p_tableNumber)
		{
			return m_pMercenaryList.Contains(new KeyValuePair<long, int>(p_account, p_tableNumber));
		}

		/// <summary>The forge room the player plunders now (its rewards show when it is won).</summary>
		public IronInterface.UIData PlunderForgeRoom { get; set; }

		/// <summary>The plunder's dungeon is left: its room is forgotten, and the team made is the dungeon's again.</summary>
		public void PlunderDungeonExit()
		{
			PlunderForgeRoom = null;
			IContents.TeamSlotType = TeamSlotKindof.Team_Dungeon;
		}
}
}
