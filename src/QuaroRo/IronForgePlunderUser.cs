using System.Collections.Generic;

namespace QuaroRo
{
	/// <summary>
	/// A player who raided a forge room: the player's name, whether the raid won, what it took and
	/// the heroes it came with.
	/// </summary>
	public class IronForgePlunderUser
	{
		public string AccountNickName { get; set; }
		public bool IsVictory { get; set; }
		public List<TableItem> PlunderItemList = new List<TableItem>();
		public List<Heroine> HeroineList = new List<Heroine>();

		public IronInterface.UIData GetHeroineInfor(int p_order)
		{
			return p_order >= 0 && p_order < HeroineList.Count ? HeroineList[p_order] : null;
		}
	}
}
