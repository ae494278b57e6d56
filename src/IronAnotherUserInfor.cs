using System.Collections.Generic;
using JalmeRia.Protocol;

/// <summary>
/// Another player as the game shows and fights them (a PvP or plunder opponent): the account, its
/// level and the team of heroes, built from what the server says of the opponent.
/// </summary>
public class IronAnotherUserInfor
{
	public long UserIdx { get; private set; }
	public string NickName { get; private set; }
	public int Level { get; private set; }
	public int TeamAttackPower { get; private set; }
	public int TeamDefensePower { get; private set; }
	public List<QuaroRo.Heroine> TeamList = new List<QuaroRo.Heroine>();

	public IronAnotherUserInfor(OpponentInfo p_opponent)
	{
		UserIdx = p_opponent.UserIdx;
		NickName = p_opponent.Nickname;
		Level = p_opponent.UserLevel;
		TeamAttackPower = p_opponent.TeamAttackPower;
		TeamDefensePower = p_opponent.TeamDefensePower;
		foreach (Hero hero in p_opponent.TeamList)
		{
			QuaroRo.Heroine heroine = new QuaroRo.Heroine(hero.HeroId);
			heroine.BuildInfor();
			heroine.SetServerData(hero);
			heroine.AccountMasterKey = p_opponent.UserIdx;
			heroine.AccountName = p_opponent.Nickname;
			TeamList.Add(heroine);
		}
	}
}
