using System.Collections.Generic;

namespace QuaroRo
{
	/// <summary>
	/// The player's dungeon buffs: each buff of the dungeon buff table at its level (1 to start).
	/// A buff's number is its chapter's hundred and its kind (1 attack, 2 defense, 3 health).
	/// </summary>
	public class MyDungeonBuff
	{
		private Dictionary<int, DungeonBuff> m_pBuffList = new Dictionary<int, DungeonBuff>();

		/// <summary>The buff the player looks at to raise.</summary>
		public int SelectedDungeonBuffID;

		/// <summary>The buff of that number; null when the table has none.</summary>
		public DungeonBuff GetBuffData(int p_buffID)
		{
			DungeonBuff buff;
			if (!m_pBuffList.TryGetValue(p_buffID, out buff))
			{
				if (ResourceManager.instance.GetDungeonBuff(p_buffID) == null)
					return null;
				buff = new DungeonBuff(p_buffID);
				m_pBuffList[p_buffID] = buff;
			}
			return buff;
		}

		/// <summary>
		/// What the buff of that kind adds in the stage picked (the buff of its chapter), at its level
		/// or at the next one.
		/// </summary>
		public float AddValue_FromCurrentHandleDungeon(DUNGEON_BUFF p_kind, bool p_isNext)
		{
			int chapter = IContents.MyDungeonInfor.ChapterID;
			DungeonBuff buff = GetBuffData(chapter * 100 + (int)p_kind);
			if (buff == null)
				return 0f;
			ResDungeonBuff row = ResourceManager.instance.GetDungeonBuff(buff.BuffID);
			return row.AddValue * (buff.BuffLevel + (p_isNext ? 1 : 0));
		}

		/// <summary>The server raised the buff picked to that level.</summary>
		public void UpgradeAcknowledgment(int p_level)
		{
			DungeonBuff buff = GetBuffData(SelectedDungeonBuffID);
			if (buff != null)
				buff.BuffLevel = p_level;
		}
	}
}
