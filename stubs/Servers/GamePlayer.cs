// Stand-in for the game server's player data: one player's currencies, levels, heroes, items and
// mail, kept in memory and changed as each request's fields say.
using System.Collections.Generic;
using JalmeRia.Protocol;

public class GamePlayer
{
	public int Crystal;
	public int Gold;
	public int ActionPoint;
	public int PvpCoin;
	public int TowerCoin;
	public int TowerBuffPoint;
	public int UserLevel = 1;
	public int VipLevel;
	public int BagSize;

	readonly Dictionary<int, Hero.Builder> heroes = new Dictionary<int, Hero.Builder>();
	readonly List<Item.Builder> items = new List<Item.Builder>();
	readonly List<Mail.Builder> mails = new List<Mail.Builder>();

	/// <summary>The answer to one request: the same message id, OK, and what it changed.</summary>
	public Response Answer(Request request)
	{
		Response.Builder reply = Response.CreateBuilder();
		reply.SetMsgId(request.MsgId);
		reply.SetErrorCode(ErrorCode.OK);
		switch (request.MsgId)
		{
			case MsgID.Msg_CheatCrystal: Crystal += request.Amount; break;
			case MsgID.Msg_CheatGold: Gold += request.Amount; break;
			case MsgID.Msg_CheatPVPCoin: PvpCoin += request.Amount; break;
			case MsgID.Msg_CheatTowerCoin: TowerCoin += request.Amount; break;
			case MsgID.Msg_CheatTowerBuffPoint: TowerBuffPoint += request.Amount; break;
			case MsgID.Msg_CheatActionPoint: ActionPoint = request.Value; break;
			case MsgID.Msg_CheatFullBag: BagSize = request.Value; break;
			case MsgID.Msg_CheatUserLevel: UserLevel = request.Value; break;
			case MsgID.Msg_CheatVipLevel: VipLevel = request.Value; break;
			case MsgID.Msg_CheatHeroLevel: reply.AddHeroes(HeroOf(request.HeroId).SetLevel(request.Value).Build()); break;
			case MsgID.Msg_CheatHeroStar: reply.AddHeroes(HeroOf(request.HeroId).SetStar(request.Star).Build()); break;
			case MsgID.Msg_CheatItem:
				Item.Builder item = Item.CreateBuilder().SetItemIdx(items.Count + 1).SetItemId(request.ItemId).SetAmount(request.Amount);
				items.Add(item);
				reply.AddItems(item.Build());
				break;
			case MsgID.Msg_CheatItemLevel:
				Item.Builder found = items.Find(i => i.ItemIdx == request.ItemIdx);
				if (found == null)
					reply.SetErrorCode(ErrorCode.UnknownException);
				else
					reply.AddItems(found.SetLevel(request.Value).Build());
				break;
			case MsgID.Msg_CheatMail:
				Mail.Builder mail = Mail.CreateBuilder().SetMailIdx(mails.Count + 1).SetStringId(request.StringId).SetItemId(request.ItemId);
				mails.Add(mail);
				reply.AddMails(mail.Build());
				break;
		}
		reply.SetUser(User.CreateBuilder().SetCrystal(Crystal).SetGold(Gold).SetActionPoint(ActionPoint).SetPvpCoin(PvpCoin).SetTowerCoin(TowerCoin));
		return reply.Build();
	}

	Hero.Builder HeroOf(int heroId)
	{
		Hero.Builder hero;
		if (!heroes.TryGetValue(heroId, out hero))
		{
			hero = Hero.CreateBuilder().SetHeroId(heroId).SetLevel(1).SetStar(1);
			heroes[heroId] = hero;
		}
		return hero;
	}
}
