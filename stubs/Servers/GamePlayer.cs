// Stand-in for the game server's player data: one player's currencies, levels, heroes, items,
// mail, attendance, chapters, PvP and tower standing, shops, forge and draws, profile, coupons,
// dungeon buffs and rewards, and the other players the server knows (rankings, tower mercenaries,
// plunder targets), kept in memory and changed as each request's fields say. The stores' goods and
// the boxes' items come from the game's tables (ResStoreGoods, ResItem); the rules' other numbers
// (prices, rewards) are fields, set to the game's tables.
using System;
using System.Collections.Generic;
using System.Linq;
using JalmeRia.Protocol;

public class GamePlayer
{
	public const int GoldItem = 1;
	public const int CrystalItem = 2;

	public long UserIdx = 1;
	public string Nickname = "player";
	public int Crystal;
	public int Gold;
	public int ActionPoint;
	public int PvpCoin;
	public int TowerCoin;
	public int TowerBuffPoint;
	public int UserLevel = 1;
	public int VipLevel;
	public int BagSize;

	/// <summary>The server's clock (tests move it).</summary>
	public Func<DateTime> Clock = () => DateTime.UtcNow;

	// Draws: the free ones of each box, their prices, and what each box gives, in turn (the normal
	// box the equipment of the item table up to rare, the rare box the grades above).
	public int NormalBoxOpenCount;
	public long NormalBoxOpenTick;
	public int RareBoxOpenCount;
	public int NormalFreeCount = 5;
	public int NormalFreeSeconds = 600;
	public int RareFreeCount = 1;
	public int NormalPrice = 1000;
	public int Normal10Price = 9000;
	public int RarePrice = 100;
	public int Rare10Price = 900;
	public readonly List<int> NormalBoxItems = new List<int>();
	public readonly List<int> RareBoxItems = new List<int>();
	int drawCount;

	// Attendance: the month's days checked, and the day's reward.
	public int AttendanceCount;
	public int AttendanceState;
	public DateTime LastAttendance = DateTime.MinValue;
	public int AttendanceRewardItem = CrystalItem;
	public int AttendanceRewardAmount = 10;

	// PvP and tower standing, and the rewards of PvP (taken or not).
	public int RankingPoint;
	public int TowerFloor;
	public readonly List<bool> DayRewards = new List<bool> { false, false, false };
	public readonly List<bool> FirstRewards = new List<bool> { false, false };
	public readonly List<OpponentInfo.Builder> Others = new List<OpponentInfo.Builder>();

	// Chapters: their stars and the star rewards taken; the stars each reward needs.
	public readonly List<int> ChapterRewardStars = new List<int> { 5, 10, 15 };

	// Shops: the goods each lists (by the shop's number, the store kind of the goods table), and how
	// often each was reset.
	public readonly Dictionary<int, List<int>> Stores = new Dictionary<int, List<int>>();
	readonly Dictionary<int, ResStoreGoods> goodsRows = new Dictionary<int, ResStoreGoods>();
	public readonly Dictionary<int, int> StoreResetCounts = new Dictionary<int, int>();
	/// <summary>The goods bought, by their number, in order.</summary>
	public readonly List<int> BoughtGoods = new List<int>();

	// Sweep: the ticket it uses, and the gold each run gives.
	public int SweepTicketItem = 1000005;
	public int SweepGold = 10;

	// Transcendence: what it costs.
	public int UpgradeGold = 1000;
	public int UpgradeMaterialItem = 4000001;
	public int UpgradeMaterialCount = 2;

	// The forge: what each craft makes, and the plunder's rules.
	public int DollProductItem = 4000001;
	public int AlchemyProductItem = 1000005;
	public int InstantCompleteCost = 50;
	public int PlunderTicket;
	public int PlunderResearchCost = 10;
	public int PlunderWinCrystal = 20;
	public readonly List<OpponentInfo.Builder> PlunderHistory = new List<OpponentInfo.Builder>();
	readonly CraftInfo.Builder craft = CraftInfo.CreateBuilder();
	int plunderSearchCount;

	readonly Dictionary<int, Hero.Builder> heroes = new Dictionary<int, Hero.Builder>();
	readonly List<Item.Builder> items = new List<Item.Builder>();
	readonly List<Mail.Builder> mails = new List<Mail.Builder>();
	readonly Dictionary<int, Chapter.Builder> chapters = new Dictionary<int, Chapter.Builder>();
	long nextMailIdx = 1;
	readonly Dictionary<int, ResItem> itemRows = new Dictionary<int, ResItem>();

	/// <summary>A new player: the stores list the goods of the game's goods table, the boxes hold its equipment.</summary>
	public GamePlayer()
	{
		foreach (ResStoreGoods good in ResourceManager.ReadTable<ResStoreGoods>())
		{
			List<int> store;
			if (!Stores.TryGetValue((int)good.Type, out store))
				Stores[(int)good.Type] = store = new List<int>();
			store.Add(good.GoodsIdx);
			goodsRows[good.GoodsIdx] = good;
		}
		foreach (ResItem item in ResourceManager.ReadTable<ResItem>())
		{
			itemRows[item.Index] = item;
			if (item.EquipType != eEQUIP_TYPE.NONE)
				(item.Grade <= ITEM_GRADE.RARE ? NormalBoxItems : RareBoxItems).Add(item.Index);
		}
	}

	/// <summary>The answer to one request: the same message id, OK or what went wrong, and what it changed.</summary>
	public Response Answer(Request request)
	{
		Response.Builder reply = Response.CreateBuilder();
		reply.SetMsgId(request.MsgId);
		reply.SetErrorCode(ErrorCode.OK);
		switch (request.MsgId)
		{
			case MsgID.Msg_Login: Login(reply); break;
			case MsgID.Msg_CheatCrystal: Crystal += request.Amount; break;
			case MsgID.Msg_CheatGold: Gold += request.Amount; break;
			case MsgID.Msg_CheatPVPCoin: PvpCoin += request.Amount; break;
			case MsgID.Msg_CheatTowerCoin: TowerCoin += request.Amount; break;
			case MsgID.Msg_CheatTowerBuffPoint: TowerBuffPoint += request.Amount; break;
			case MsgID.Msg_CheatActionPoint: ActionPoint = request.Value; break;
			case MsgID.Msg_CheatFullBag: BagSize = request.Value; break;
			case MsgID.Msg_CheatUserLevel: UserLevel = request.Value; break;
			case MsgID.Msg_CheatVipLevel: VipLevel = request.Value; break;
			case MsgID.Msg_CheatPlunderTicket: PlunderTicket += request.Amount; break;
			case MsgID.Msg_CheatHeroLevel: reply.AddHeroes(HeroOf(request.HeroId).SetLevel(request.Value).Build()); break;
			case MsgID.Msg_CheatHeroStar: reply.AddHeroes(HeroOf(request.HeroId).SetStar(request.Star).Build()); break;
			case MsgID.Msg_CheatItem: Gain(request.ItemId, request.Amount, reply); break;
			case MsgID.Msg_CheatItemLevel:
				Item.Builder found = items.Find(i => i.ItemIdx == request.ItemIdx);
				if (found == null)
					reply.SetErrorCode(ErrorCode.UnknownException);
				else
					reply.AddItems(found.SetLevel(request.Value).Build());
				break;
			case MsgID.Msg_CheatMail:
				Mail.Builder mail = Mail.CreateBuilder().SetMailIdx(nextMailIdx++).SetStringId(request.StringId).SetItemId(request.ItemId)
					.SetDeleteTimeTick(Clock().AddDays(7).Ticks);
				mails.Add(mail);
				reply.AddMails(mail.Build());
				break;
			case MsgID.Msg_GetMailList: foreach (Mail.Builder each in mails) reply.AddMails(each.Build()); break;
			case MsgID.Msg_ReceiveMailItem: ReceiveMail(request, reply); break;
			case MsgID.Msg_ReceiveAttendanceReward: ReceiveAttendance(reply); break;
			case MsgID.Msg_GetPVPInfo: reply.SetPvpInfo(PvpInfo()); break;
			case MsgID.Msg_GetMyLeagueTopRankers: Rankers(reply, o => o.RankingPoint); break;
			case MsgID.Msg_GetTowerTopRanker: Rankers(reply, o => (int)o.TowerFloor); break;
			case MsgID.Msg_ReceivePVPDayReward: PvpReward(DayRewards, request.Index, reply); break;
			case MsgID.Msg_ReceivePVPRankingReward: PvpReward(FirstRewards, request.Index, reply); break;
			case MsgID.Msg_GetTowerInfo: TowerInfo(reply); break;
			case MsgID.Msg_GetChapterReward: ChapterReward(request, reply); break;
			case MsgID.Msg_GetStoreList: StoreList(request.Category, reply); break;
			case MsgID.Msg_BuyStoreItem: BuyStoreItem(request.Category, request.ItemId, reply); break;
			case MsgID.Msg_PassAdventure: Sweep(request, reply); break;
			case MsgID.Msg_UpgradeItem: Upgrade(request, reply); break;
			case MsgID.Msg_GetCraftInfo: break;
			case MsgID.Msg_StartCraft: StartCraft(request, reply); break;
			case MsgID.Msg_StopCraft: StopCraft((CraftType)request.CraftType); break;
			case MsgID.Msg_CompleteCraft: CompleteCraft((CraftType)request.CraftType, false, reply); break;
			case MsgID.Msg_CompleteImmediatelyCraft: CompleteCraft((CraftType)request.CraftType, true, reply); break;
			case MsgID.Msg_SearchPlunderTarget: SearchPlunder(false, reply); break;
			case MsgID.Msg_ReSearchPlunderTarget: SearchPlunder(true, reply); break;
			case MsgID.Msg_GetPlunderHistory: foreach (OpponentInfo.Builder each in PlunderHistory) reply.AddOpponents(each.Build()); break;
			case MsgID.Msg_GetPlunderUserInfo:
				craft.ClearPlunderHeroes().AddRangePlunderHeroes(request.SelectedHeroesList);
				reply.SetTargetInfo(craft.PlunderTarget);
				break;
			case MsgID.Msg_StartRevenge: StartRevenge(request, reply); break;
			case MsgID.Msg_EndPlunder: EndPlunder(request.IsWin, reply); break;
			case MsgID.Msg_EndRevenge: EndRevenge(request.IsWin); break;
			case MsgID.Msg_BuyTreasureBox: Draw(false, request, reply); break;
			case MsgID.Msg_BuyRareTreasureBox: Draw(true, request, reply); break;
			case MsgID.Msg_Logout: IsLoggedIn = false; break;
			case MsgID.Msg_ChangeNickname: ChangeNickname(request.Name, reply); break;
			case MsgID.Msg_ChangeIntroduction: Introduction = request.Text; reply.SetTargetInfo(Me()); break;
			case MsgID.Msg_ChangeLeaderHero: LeaderHero = request.HeroId; break;
			case MsgID.Msg_LinkAccount: LinkAccount(request.LoginInfo, reply); break;
			case MsgID.Msg_UpdateTutorial: TutorialStep = request.Step; break;
			case MsgID.Msg_EquipItem: Worn[request.ItemIdx] = request.HeroId; break;
			case MsgID.Msg_UnEquipItem: Worn.Remove(request.ItemIdx); break;
			case MsgID.Msg_CouponUse: UseCoupon(request.Text, reply); break;
			case MsgID.Msg_UpgradeBuff: UpgradeBuff(request.BuffId, reply); break;
			case MsgID.Msg_ResetStoreItems: ResetStore(request.Category, reply); break;
			case MsgID.Msg_BuyExpPotion: BuyExpPotion(request.ItemId, request.Amount, reply); break;
			case MsgID.Msg_HeroPleceChange: ChangePieces(request.HeroId, request.Amount, reply); break;
			case MsgID.Msg_ReviewEvent: Review(request.Value == 1, reply); break;
			case MsgID.Msg_VipItem: VipReward(request.Value, reply); break;
			case MsgID.Msg_GetTowerReset: TowerFloor = 0; break;
			case MsgID.Msg_FriendDelete: Friends.Remove(request.DbIdx); break;
		}
		if (IsCraftMessage(request.MsgId) && reply.ErrorCode == ErrorCode.OK)
			reply.SetCraftInfo(craft.SetPlunderTicket(PlunderTicket).Clone().Build());
		reply.SetUser(User.CreateBuilder().SetCrystal(Crystal).SetGold(Gold).SetActionPoint(ActionPoint).SetPvpCoin(PvpCoin).SetTowerCoin(TowerCoin)
			.SetNormalBoxOpenCount(NormalBoxOpenCount).SetNormalBoxOpenTick(NormalBoxOpenTick).SetRareBoxOpenCount(RareBoxOpenCount));
		reply.SetServerTime(Clock().Ticks);
		return reply.Build();
	}

	static bool IsCraftMessage(MsgID id)
	{
		return id == MsgID.Msg_Login || (id >= MsgID.Msg_GetCraftInfo && id <= MsgID.Msg_EndRevenge);
	}

	/// <summary>A chapter's stars (three a stage): they decide the star rewards it may give.</summary>
	public void SetChapterStars(int chapterId, params int[] stars)
	{
		ChapterOf(chapterId).ClearNormalStar().AddRangeNormalStar(stars);
	}

	/// <summary>How many of that item the player holds.</summary>
	public int ItemAmount(int itemId)
	{
		return items.Where(i => i.ItemId == itemId).Sum(i => i.Amount);
	}

	void Login(Response.Builder reply)
	{
		IsLoggedIn = true;
		reply.SetTargetInfo(Me());
		foreach (Item.Builder item in items)
			reply.AddItems(item.Build());
		foreach (Hero.Builder hero in heroes.Values)
			reply.AddHeroes(hero.Build());
		foreach (Mail.Builder mail in mails)
			reply.AddMails(mail.Build());
		foreach (Chapter.Builder chapter in chapters.Values)
			reply.AddChapters(chapter.Build());

		// The day's attendance is checked at the first sign-in of the day, and gives its reward.
		bool isNew = LastAttendance.Date != Clock().Date;
		if (isNew)
		{
			if (LastAttendance.Month != Clock().Month || LastAttendance.Year != Clock().Year)
				AttendanceCount = 0;
			LastAttendance = Clock();
			AttendanceCount++;
			AttendanceState = 1;
			Gain(AttendanceRewardItem, AttendanceRewardAmount, reply);
		}
		reply.SetAttendance(Attendance(isNew));
	}

	Attendance.Builder Attendance(bool isNew)
	{
		return JalmeRia.Protocol.Attendance.CreateBuilder().SetAttendanceId(Clock().Month).SetCount(AttendanceCount).SetState(AttendanceState).SetIsNew(isNew);
	}

	/// <summary>A VIP takes the day's reward a second time.</summary>
	void ReceiveAttendance(Response.Builder reply)
	{
		if (AttendanceState != 1 || VipLevel < 1)
		{
			reply.SetErrorCode(AttendanceState >= 2 ? ErrorCode.AlreadyGet : ErrorCode.InsufficientCondition);
			return;
		}
		AttendanceState = 2;
		Gain(AttendanceRewardItem, AttendanceRewardAmount, reply);
		reply.SetAttendance(Attendance(false));
	}

	void ReceiveMail(Request request, Response.Builder reply)
	{
		Mail.Builder mail = mails.Find(m => m.MailIdx == request.MailIdx);
		if (mail == null)
		{
			reply.SetErrorCode(ErrorCode.NotExistMail);
			return;
		}
		mails.Remove(mail);
		reply.AddReceivedMails(mail.MailIdx);
		Gain(mail.ItemId, 1, reply);
	}

	PVPInfo.Builder PvpInfo()
	{
		return PVPInfo.CreateBuilder().SetRankingPoint(RankingPoint).SetMyRanking(Ranking(o => o.RankingPoint))
			.AddRangeDayReward(DayRewards).AddRangeFirstReward(FirstRewards);
	}

	/// <summary>The player and the others, best first, each with its place.</summary>
	List<OpponentInfo.Builder> Standing(Func<OpponentInfo.Builder, int> score)
	{
		OpponentInfo.Builder me = OpponentInfo.CreateBuilder().SetUserIdx(UserIdx).SetNickname(Nickname).SetUserLevel(UserLevel)
			.SetRankingPoint(RankingPoint).SetTowerFloor(TowerFloor);
		List<OpponentInfo.Builder> all = new List<OpponentInfo.Builder>(Others) { me };
		all = all.OrderByDescending(score).ToList();
		for (int i = 0; i < all.Count; i++)
			all[i] = all[i].Clone().SetRanking(i + 1);
		return all;
	}

	int Ranking(Func<OpponentInfo.Builder, int> score)
	{
		return Standing(score).FindIndex(o => o.UserIdx == UserIdx) + 1;
	}

	void Rankers(Response.Builder reply, Func<OpponentInfo.Builder, int> score)
	{
		foreach (OpponentInfo.Builder ranker in Standing(score))
			reply.AddRankers(ranker.Build());
	}

	/// <summary>A PvP reward (of the day, or of the first week-end): once each, crystals by its order.</summary>
	void PvpReward(List<bool> rewards, int index, Response.Builder reply)
	{
		if (index < 0 || index >= rewards.Count)
		{
			reply.SetErrorCode(ErrorCode.BadRequest);
			return;
		}
		if (rewards[index])
		{
			reply.SetErrorCode(ErrorCode.AlreadyGet);
			return;
		}
		rewards[index] = true;
		Gain(CrystalItem, 10 * (index + 1), reply);
		reply.SetPvpInfo(PvpInfo());
	}

	void TowerInfo(Response.Builder reply)
	{
		JalmeRia.Protocol.TowerInfo.Builder tower = JalmeRia.Protocol.TowerInfo.CreateBuilder().SetFloor(TowerFloor).SetMyRanking(Ranking(o => (int)o.TowerFloor));
		foreach (OpponentInfo.Builder other in Others)
			tower.AddOpponents(other.Build());
		reply.SetTowerInfo(tower);
	}

	/// <summary>A star reward of a chapter (Index: the chapter, RewardId: which reward).</summary>
	void ChapterReward(Request request, Response.Builder reply)
	{
		Chapter.Builder chapter;
		int rewardId = request.RewardId;
		if (!chapters.TryGetValue(request.Index, out chapter) || rewardId < 0 || rewardId >= ChapterRewardStars.Count)
		{
			reply.SetErrorCode(ErrorCode.BadRequest);
			return;
		}
		if (chapter.NormalStarList.Sum() < ChapterRewardStars[rewardId])
		{
			reply.SetErrorCode(ErrorCode.InsufficientCondition);
			return;
		}
		while (chapter.NormalRewardCount < ChapterRewardStars.Count)
			chapter.AddNormalReward(0);
		if (chapter.GetNormalReward(rewardId) != 0)
		{
			reply.SetErrorCode(ErrorCode.AlreadyGet);
			return;
		}
		chapter.SetNormalReward(rewardId, 1);
		Gain(CrystalItem, 10 * (rewardId + 1), reply);
		reply.AddChapters(chapter.Build());
	}

	void StoreList(int category, Response.Builder reply)
	{
		List<int> goods;
		if (!Stores.TryGetValue(category, out goods))
		{
			reply.SetErrorCode(ErrorCode.BadRequest);
			return;
		}
		int resets;
		StoreResetCounts.TryGetValue(category, out resets);
		reply.AddStore(Store.CreateBuilder().SetCategory(category).SetResetCount(resets).AddRangeGoodsId(goods));
	}

	/// <summary>
	/// A good of a store's list is bought: its price is taken in its currency (refused when the
	/// player has too little) and it gives its item and count. A good of another currency (real
	/// money, which the platform's billing never pays here, or guild coins, which this server does
	/// not keep) is only recorded.
	/// </summary>
	void BuyStoreItem(int category, int goodsId, Response.Builder reply)
	{
		List<int> goods;
		ResStoreGoods good;
		if (!Stores.TryGetValue(category, out goods) || !goods.Contains(goodsId) || !goodsRows.TryGetValue(goodsId, out good))
		{
			reply.SetErrorCode(ErrorCode.BadRequest);
			return;
		}
		switch (good.WealthType)
		{
			case WEALTH_TYPE.GOLD: Pay(ref Gold, good.SellPrice, ErrorCode.ShortGold, reply); break;
			case WEALTH_TYPE.CRYSTAL: Pay(ref Crystal, good.SellPrice, ErrorCode.ShortCrystal, reply); break;
			case WEALTH_TYPE.PVPCOIN: Pay(ref PvpCoin, good.SellPrice, ErrorCode.ShortCoin, reply); break;
			case WEALTH_TYPE.TOWERCOIN: Pay(ref TowerCoin, good.SellPrice, ErrorCode.ShortCoin, reply); break;
			default:
				BoughtGoods.Add(goodsId);
				return;
		}
		if (reply.ErrorCode != ErrorCode.OK)
			return;
		BoughtGoods.Add(goodsId);
		Gain(good.IPID, good.StackCount, reply);
	}

	/// <summary>Takes the price from the purse, or answers the shortage when it holds too little.</summary>
	static void Pay(ref int purse, int price, ErrorCode shortage, Response.Builder reply)
	{
		if (purse < price)
			reply.SetErrorCode(shortage);
		else
			purse -= price;
	}

	/// <summary>A sweep: a ticket and a run for each pass asked, each run giving its gold.</summary>
	void Sweep(Request request, Response.Builder reply)
	{
		int passes = request.AdventureInfo.PassNum;
		Item.Builder ticket = items.Find(i => i.ItemId == SweepTicketItem);
		if (passes <= 0 || ticket == null || ticket.Amount < passes)
		{
			reply.SetErrorCode(ErrorCode.ShortMaterial);
			return;
		}
		ticket.SetAmount(ticket.Amount - passes);
		reply.SetResultItem(ticket.Build());
		for (int i = 0; i < passes; i++)
		{
			Gold += SweepGold;
			reply.AddVirtualItems(VirtualItem.CreateBuilder().SetItemId(GoldItem).SetAmount(SweepGold));
		}
	}

	/// <summary>A transcendence: gold and the material, and the item's enchanting starts again.</summary>
	void Upgrade(Request request, Response.Builder reply)
	{
		Item.Builder target = items.Find(i => i.ItemIdx == request.ItemIdx);
		Item.Builder material = items.Find(i => i.ItemId == UpgradeMaterialItem);
		if (target == null)
			reply.SetErrorCode(ErrorCode.NotExistItem);
		else if (Gold < UpgradeGold)
			reply.SetErrorCode(ErrorCode.ShortGold);
		else if (material == null || material.Amount < UpgradeMaterialCount)
			reply.SetErrorCode(ErrorCode.ShortMaterial);
		if (reply.ErrorCode != ErrorCode.OK)
			return;
		Gold -= UpgradeGold;
		material.SetAmount(material.Amount - UpgradeMaterialCount);
		target.SetLevel(0);
		reply.AddItems(target.Build());
		reply.AddItems(material.Build());
	}

	void StartCraft(Request request, Response.Builder reply)
	{
		long end = Clock().AddSeconds(request.CraftTime).Ticks;
		switch ((CraftType)request.CraftType)
		{
			case CraftType.Doll:
				if (craft.DollEndTick != 0)
					break;
				craft.SetDollCraftTime(request.CraftTime).SetDollEndTick(end).ClearDollHeroes().AddRangeDollHeroes(request.SelectedHeroesList);
				return;
			case CraftType.Alchemy:
				if (craft.AlchemyEndTick != 0)
					break;
				craft.SetAlchemyCraftTime(request.CraftTime).SetAlchemyEndTick(end).ClearAlchemyHeroes().AddRangeAlchemyHeroes(request.SelectedHeroesList);
				return;
		}
		reply.SetErrorCode(ErrorCode.CanNot);
	}

	void StopCraft(CraftType type)
	{
		if (type == CraftType.Doll)
			craft.SetDollCraftTime(0).SetDollEndTick(0).ClearDollHeroes();
		else if (type == CraftType.Alchemy)
			craft.SetAlchemyCraftTime(0).SetAlchemyEndTick(0).ClearAlchemyHeroes();
	}

	/// <summary>A craft that is done (or paid to be done at once) gives what it makes.</summary>
	void CompleteCraft(CraftType type, bool isImmediately, Response.Builder reply)
	{
		long end = type == CraftType.Doll ? craft.DollEndTick : craft.AlchemyEndTick;
		if (end == 0)
			reply.SetErrorCode(ErrorCode.CanNot);
		else if (!isImmediately && end > Clock().Ticks)
			reply.SetErrorCode(ErrorCode.WaitingTime);
		else if (isImmediately && Crystal < InstantCompleteCost)
			reply.SetErrorCode(ErrorCode.ShortCrystal);
		if (reply.ErrorCode != ErrorCode.OK)
			return;
		if (isImmediately)
			Crystal -= InstantCompleteCost;
		StopCraft(type);
		Gain(type == CraftType.Doll ? DollProductItem : AlchemyProductItem, 1, reply);
	}

	/// <summary>
	/// A plunder target: the others in turn. A first search takes a ticket; a search again costs
	/// crystals, more each time.
	/// </summary>
	void SearchPlunder(bool isAgain, Response.Builder reply)
	{
		int cost = PlunderResearchCost * (craft.PlunderResearchCount + 1);
		if (Others.Count == 0)
			reply.SetErrorCode(ErrorCode.BadTarget);
		else if (!isAgain && PlunderTicket < 1)
			reply.SetErrorCode(ErrorCode.ShortTryCount);
		else if (isAgain && Crystal < cost)
			reply.SetErrorCode(ErrorCode.ShortCrystal);
		if (reply.ErrorCode != ErrorCode.OK)
			return;
		if (isAgain)
		{
			Crystal -= cost;
			craft.SetPlunderResearchCount(craft.PlunderResearchCount + 1);
		}
		else
		{
			PlunderTicket--;
		}
		OpponentInfo.Builder target = Others[plunderSearchCount++ % Others.Count];
		craft.SetPlunderTarget(target.Clone().SetPlunderIdx(plunderSearchCount).Build());
	}

	void EndPlunder(bool isWin, Response.Builder reply)
	{
		if (isWin)
		{
			Crystal += PlunderWinCrystal;
			reply.SetAmount(PlunderWinCrystal);
		}
		craft.ClearPlunderTarget().ClearPlunderHeroes().SetPlunderResearchCount(0);
	}

	void StartRevenge(Request request, Response.Builder reply)
	{
		OpponentInfo.Builder plunderer = PlunderHistory.Find(o => o.PlunderIdx == request.PlunderIdx);
		if (plunderer == null)
		{
			reply.SetErrorCode(ErrorCode.BadTarget);
			return;
		}
		craft.SetRevengePlunderIdx(plunderer.PlunderIdx);
		reply.SetTargetInfo(plunderer.Build());
	}

	void EndRevenge(bool isWin)
	{
		OpponentInfo.Builder plunderer = PlunderHistory.Find(o => o.PlunderIdx == craft.RevengePlunderIdx);
		if (plunderer != null)
			plunderer.SetPlunderState(isWin ? PlunderState.RevengeSuccess : PlunderState.RevengeFail);
		craft.SetRevengePlunderIdx(0).SetIsWin(isWin);
	}

	/// <summary>
	/// A draw of a box: free while the box's free draws last (the normal box's one each
	/// NormalFreeSeconds), else paid in gold (normal) or crystals (rare); ten at once is never
	/// free. The box gives its items in turn.
	/// </summary>
	void Draw(bool isRare, Request request, Response.Builder reply)
	{
		List<int> box = isRare ? RareBoxItems : NormalBoxItems;
		int count = request.IsOnce ? 1 : 10;
		if (box.Count == 0)
		{
			reply.SetErrorCode(ErrorCode.NotSupported);
			return;
		}
		if (request.IsFree)
		{
			bool isFree = request.IsOnce && (isRare ? RareBoxOpenCount < RareFreeCount
				: NormalBoxOpenCount < NormalFreeCount && NormalBoxOpenTick <= Clock().Ticks);
			if (!isFree)
			{
				reply.SetErrorCode(ErrorCode.WaitingTime);
				return;
			}
			if (isRare)
			{
				RareBoxOpenCount++;
			}
			else
			{
				NormalBoxOpenCount++;
				NormalBoxOpenTick = Clock().AddSeconds(NormalFreeSeconds).Ticks;
			}
		}
		else if (isRare)
			Pay(ref Crystal, request.IsOnce ? RarePrice : Rare10Price, ErrorCode.ShortCrystal, reply);
		else
			Pay(ref Gold, request.IsOnce ? NormalPrice : Normal10Price, ErrorCode.ShortGold, reply);
		if (reply.ErrorCode != ErrorCode.OK)
			return;
		for (int i = 0; i < count; i++)
			Gain(box[drawCount++ % box.Count], 1, reply);
	}

	/// <summary>
	/// The player gets items: gold and crystals add to the currencies, a piece of equipment (of the
	/// item table) is a new item each, any other item adds to the stack held of that number (or a
	/// new one). The reply carries each and the item as it is now.
	/// </summary>
	void Gain(int itemId, int amount, Response.Builder reply)
	{
		reply.AddVirtualItems(VirtualItem.CreateBuilder().SetItemId(itemId).SetAmount(amount));
		if (itemId == GoldItem)
		{
			Gold += amount;
			return;
		}
		if (itemId == CrystalItem)
		{
			Crystal += amount;
			return;
		}
		ResItem row;
		if (itemRows.TryGetValue(itemId, out row) && row.EquipType != eEQUIP_TYPE.NONE)
		{
			for (int i = 0; i < amount; i++)
			{
				Item.Builder piece = Item.CreateBuilder().SetItemIdx(items.Count + 1).SetItemId(itemId).SetAmount(1);
				items.Add(piece);
				reply.AddItems(piece.Build());
			}
			return;
		}
		Item.Builder item = items.Find(i => i.ItemId == itemId);
		if (item == null)
		{
			item = Item.CreateBuilder().SetItemIdx(items.Count + 1).SetItemId(itemId).SetAmount(0);
			items.Add(item);
		}
		item.SetAmount(item.Amount + amount);
		for (int i = 0; i < reply.ItemsCount; i++)
		{
			if (reply.GetItems(i).ItemIdx == item.ItemIdx)
			{
				reply.SetItems(i, item.Build());
				return;
			}
		}
		reply.AddItems(item.Build());
	}

	Chapter.Builder ChapterOf(int chapterId)
	{
		Chapter.Builder chapter;
		if (!chapters.TryGetValue(chapterId, out chapter))
		{
			chapter = Chapter.CreateBuilder().SetChapterId(chapterId);
			chapters[chapterId] = chapter;
		}
		return chapter;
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

	// The profile: its sign-in, name, introduction, leading hero, linked account and tutorial.
	public bool IsLoggedIn;
	public string Introduction = string.Empty;
	public int LeaderHero;
	public string LinkedAccount;
	public int TutorialStep;
	public int NicknameChangeCost = 100;

	/// <summary>The items worn (item number: hero), and the friends (by number).</summary>
	public readonly Dictionary<int, int> Worn = new Dictionary<int, int>();
	public readonly List<int> Friends = new List<int>();

	/// <summary>Coupons (code: the item its mail gives) and those used.</summary>
	public readonly Dictionary<string, int> Coupons = new Dictionary<string, int>();
	public readonly HashSet<string> UsedCoupons = new HashSet<string>();

	// Dungeon buffs: their levels (1 to start) and what a level costs, times the level.
	public readonly Dictionary<int, int> BuffLevels = new Dictionary<int, int>();
	public int BuffUpgradePrice = 10;

	/// <summary>What the n-th shop reset of the day costs (the last price past the list's end).</summary>
	public readonly List<int> StoreResetPrices = new List<int> { 10, 20, 30 };

	// Exp potions' price in gold; the goddess soul stone and each hero's soul stone item.
	public int ExpPotionPrice = 100;
	public int GoddessStoneItem = 1010021;
	public readonly Dictionary<int, int> HeroPieceItems = new Dictionary<int, int>();

	// The review's reward, and the VIP rewards taken (by VIP level).
	public bool ReviewRewarded;
	public int ReviewRewardCrystal = 50;
	public readonly HashSet<int> VipRewards = new HashSet<int>();
	public int VipRewardCrystal = 100;

	OpponentInfo.Builder Me()
	{
		return OpponentInfo.CreateBuilder().SetUserIdx(UserIdx).SetNickname(Nickname).SetIntroduction(Introduction).SetUserLevel(UserLevel)
			.SetVipLevel(VipLevel).SetLeaderHeroId(LeaderHero);
	}

	/// <summary>A new name costs crystals, unless the name held is the one the server gave (it starts with '#').</summary>
	void ChangeNickname(string name, Response.Builder reply)
	{
		bool free = Nickname.StartsWith("#");
		if (!free && Crystal < NicknameChangeCost)
		{
			reply.SetErrorCode(ErrorCode.ShortCrystal);
			return;
		}
		if (!free)
			Crystal -= NicknameChangeCost;
		Nickname = name;
		reply.SetTargetInfo(Me());
	}

	void LinkAccount(LoginInfo info, Response.Builder reply)
	{
		if (LinkedAccount != null)
			reply.SetErrorCode(ErrorCode.AlreadyLinkedAccount);
		else
			LinkedAccount = info.PlatformId;
	}

	/// <summary>A coupon, once: its item comes by mail.</summary>
	void UseCoupon(string code, Response.Builder reply)
	{
		int itemId;
		if (!Coupons.TryGetValue(code, out itemId) || UsedCoupons.Contains(code))
		{
			reply.SetErrorCode(ErrorCode.InvalidID);
			return;
		}
		UsedCoupons.Add(code);
		Mail.Builder mail = Mail.CreateBuilder().SetMailIdx(nextMailIdx++).SetItemId(itemId).SetDeleteTimeTick(Clock().AddDays(7).Ticks);
		mails.Add(mail);
		reply.AddMails(mail.Build());
	}

	/// <summary>A dungeon buff rises a level for its price times its level; the reply's count is the new level.</summary>
	void UpgradeBuff(int buffId, Response.Builder reply)
	{
		int level;
		if (!BuffLevels.TryGetValue(buffId, out level))
			level = 1;
		if (Crystal < BuffUpgradePrice * level)
		{
			reply.SetErrorCode(ErrorCode.ShortCrystal);
			return;
		}
		Crystal -= BuffUpgradePrice * level;
		BuffLevels[buffId] = level + 1;
		reply.SetCount(level + 1);
	}

	/// <summary>A shop's goods change, for the crystals of its next reset; the reply lists it.</summary>
	void ResetStore(int category, Response.Builder reply)
	{
		int resets;
		StoreResetCounts.TryGetValue(category, out resets);
		int price = StoreResetPrices[Math.Min(resets + 1, StoreResetPrices.Count - 1)];
		if (!Stores.ContainsKey(category) || Crystal < price)
		{
			reply.SetErrorCode(Stores.ContainsKey(category) ? ErrorCode.ShortCrystal : ErrorCode.BadRequest);
			return;
		}
		Crystal -= price;
		StoreResetCounts[category] = resets + 1;
		StoreList(category, reply);
	}

	void BuyExpPotion(int itemId, int amount, Response.Builder reply)
	{
		if (amount <= 0 || Gold < ExpPotionPrice * amount)
		{
			reply.SetErrorCode(amount <= 0 ? ErrorCode.BadAmount : ErrorCode.ShortGold);
			return;
		}
		Gold -= ExpPotionPrice * amount;
		Gain(itemId, amount, reply);
	}

	/// <summary>Goddess soul stones become so many soul stones of the hero.</summary>
	void ChangePieces(int heroId, int amount, Response.Builder reply)
	{
		Item.Builder goddess = items.Find(i => i.ItemId == GoddessStoneItem);
		int piece;
		if (amount <= 0 || goddess == null || goddess.Amount < amount || !HeroPieceItems.TryGetValue(heroId, out piece))
		{
			reply.SetErrorCode(ErrorCode.ShortMaterial);
			return;
		}
		goddess.SetAmount(goddess.Amount - amount);
		reply.AddItems(goddess.Build());
		Gain(piece, amount, reply);
	}

	void Review(bool isReward, Response.Builder reply)
	{
		if (!isReward || ReviewRewarded)
			return;
		ReviewRewarded = true;
		Gain(CrystalItem, ReviewRewardCrystal, reply);
	}

	void VipReward(int vipLevel, Response.Builder reply)
	{
		if (vipLevel > VipLevel || VipRewards.Contains(vipLevel))
		{
			reply.SetErrorCode(vipLevel > VipLevel ? ErrorCode.InsufficientCondition : ErrorCode.AlreadyGet);
			return;
		}
		VipRewards.Add(vipLevel);
		Gain(CrystalItem, VipRewardCrystal, reply);
	}
}
