// Stand-in for the game side of the packet server: the one player it keeps, what each request
// changes and the reply that its number calls for. Plain rules over a small state, the account on
// the game server (level, leading hero, nickname, introduction) and the other players the server
// knows (PvP and TOST standing, opponents, plunder targets), no game tables: a request whose reply
// has no body here gets its number alone.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using Net.Common.Data.Interface;
using Net.Common.Data.PacketData.Mail;
using Net.Common.Data.PacketData.PVP;
using Net.Common.Data.PacketData.Plunder;
using Net.Common.Data.PacketData.Quest;
using Net.Common.Data.PacketData.Shop;
using Net.Common.Data.PacketData.Skill;
using Net.Common.Data.PacketData.Stamina;
using Net.Common.Data.PacketData.TOST;
using Net.Common.Data.PacketData.User;
using Net.Common.Data.PacketData.WorkShop;
using Net.Common.Data.Packet_Client.Admin;
using Net.Common.Data.Packet_Client.Bill;
using Net.Common.Data.Packet_Client.Char;
using Net.Common.Data.Packet_Client.Chat;
using Net.Common.Data.Packet_Client.Data;
using Net.Common.Data.Packet_Client.DayReward;
using Net.Common.Data.Packet_Client.Game;
using Net.Common.Data.Packet_Client.Gold;
using Net.Common.Data.Packet_Client.Guild;
using Net.Common.Data.Packet_Client.HeartBeat;
using Net.Common.Data.Packet_Client.Inventory;
using Net.Common.Data.Packet_Client.Item;
using Net.Common.Data.Packet_Client.Load;
using Net.Common.Data.Packet_Client.Lobby;
using Net.Common.Data.Packet_Client.Login;
using Net.Common.Data.Packet_Client.LotteryBox;
using Net.Common.Data.Packet_Client.Mail;
using Net.Common.Data.Packet_Client.PVP;
using Net.Common.Data.Packet_Client.Plunder;
using Net.Common.Data.Packet_Client.Quest;
using Net.Common.Data.Packet_Client.Shop;
using Net.Common.Data.Packet_Client.Skill;
using Net.Common.Data.Packet_Client.Stamina;
using Net.Common.Data.Packet_Client.TOST;
using Net.Common.Data.Packet_Client.Tutorial;
using Net.Common.Data.Packet_Client.User;
using Net.Common.Data.Packet_Client.UserConfig;
using Net.Common.Data.Packet_Client.WorkShop;
using Net.Common.Global;
using Net.Common.Packet;

public partial class PacketPlayer
{
	const short StaminaMax = 100;
	const byte SkillPointMax = 10;
	const byte SkillChargeMax = 5;
	const int TicketCost = 50;
	const byte WorkCreate = 1;
	const byte WorkAdventure = 2;

	/// <summary>The reply to a table hash that differs, by hash type (DATA_HASH_DEF) less one.</summary>
	static readonly P_S_DEF[] protoData =
	{
		P_S_DEF.P_S_HERO_PROTO_DATA, P_S_DEF.P_S_LOBBY_PROTO_DATA, P_S_DEF.P_S_DUNGEON_PROTO_DATA,
		P_S_DEF.P_S_ITEM_PROTO_DATA, P_S_DEF.P_S_DROP_PROTO_DATA, P_S_DEF.P_S_ITEM_ENCHANT_PROTO_DATA,
		P_S_DEF.P_S_ITEM_UPGRADE_PROTO_DATA, P_S_DEF.P_S_ITEM_OPTION_PROTO_DATA,
		P_S_DEF.P_S_PVP_RANKING_REWARD_PROTO_DATA, P_S_DEF.P_S_VIP_PROTO_DATA, P_S_DEF.P_S_DAILY_BONUS_PROTO_DATA,
		P_S_DEF.P_S_DAILY_ACCRUE_BONUS_PROTO_DATA, P_S_DEF.P_S_GACHA_BOX_PROTO_DATA,
		P_S_DEF.P_S_GACHA_REWARD_PROTO_DATA, P_S_DEF.P_S_SHOP_GOODS_PROTO_DATA, P_S_DEF.P_S_SHOP_RESET_PROTO_DATA,
		P_S_DEF.P_S_USER_EXP_PROTO_DATA, P_S_DEF.P_S_WORKSHOP_PROTO_DATA, P_S_DEF.P_S_SPAWNCONDITION_PROTO_DATA
	};

	/// <summary>Every request as read, with its number (the body is null for a number alone).</summary>
	public readonly List<KeyValuePair<P_C_DEF, IPacketData>> Requests = new List<KeyValuePair<P_C_DEF, IPacketData>>();

	/// <summary>The table files it serves, by hash type: a table it does not serve is never out of date.</summary>
	public readonly Dictionary<byte, byte[]> Tables = new Dictionary<byte, byte[]>();

	/// <summary>The other players the server knows (the account's), with their teams (the first hero leads).</summary>
	public List<JalmeRia.Protocol.OpponentInfo.Builder> Others
	{
		get { return Account.Others; }
	}

	/// <summary>The player's account on the game server (one account): its level and leading hero are the player's.</summary>
	public GamePlayer Account = new GamePlayer();

	short UserLevel
	{
		get { return (short)Account.UserLevel; }
	}

	readonly int[] wealth = new int[(int)DEF_WEALTH.MAX + 1];   // by DEF_WEALTH
	long nextId = 1;
	string nick
	{
		get { return Account.Nickname; }
		set { Account.Nickname = value; }
	}
	string about
	{
		get { return Account.Introduction; }
		set { Account.Introduction = value; }
	}
	short stamina = StaminaMax;
	readonly List<C_SUB_MAIL_LIST> mails = new List<C_SUB_MAIL_LIST>();
	readonly List<C_SUB_SHOP_LIST_DATA> goods = new List<C_SUB_SHOP_LIST_DATA>();
	readonly int[] shopResets = new int[6];
	byte skillPoint = SkillPointMax;
	byte skillCharges;
	readonly Dictionary<KeyValuePair<long, int>, byte> skillLevels = new Dictionary<KeyValuePair<long, int>, byte>();
	readonly Dictionary<int, C_SUB_QUEST_LIST_UPDATE> quests = new Dictionary<int, C_SUB_QUEST_LIST_UPDATE>();
	short pvpPoint;
	byte pvpWins;
	int pvpPlays = 5;
	int pvpTickets;
	int pvpResets;
	DateTime pvpPlayTime = DateTime.Now;
	long defense1, defense2;
	readonly List<C_SUB_PVP_REWARDDATA> pvpRewards = new List<C_SUB_PVP_REWARDDATA>();
	short tostStage = 1;
	int tostPoint;
	int tostBoxCost = 10;
	readonly List<C_SUB_TOST_BUFF> tostBuffs = new List<C_SUB_TOST_BUFF>();
	readonly List<C_SUB_TOST_BUFFSHOPDATA> tostShop = new List<C_SUB_TOST_BUFFSHOPDATA>();
	readonly List<C_SUB_WS_MYINFO_DATA> works = new List<C_SUB_WS_MYINFO_DATA>();
	int plunderAttacks = 5;
	byte plunderTickets;
	byte plunderRefreshes;
	int plunderResets;
	int plunderTarget;
	readonly List<C_SUB_PLUNDER_LOG_DATA> plunderLog = new List<C_SUB_PLUNDER_LOG_DATA>();

	/// <summary>A new player: some cash and gold, two goods in shop 1, two buffs on sale.</summary>
	public PacketPlayer()
	{
		wealth[(int)DEF_WEALTH.CASH] = 1000;
		wealth[(int)DEF_WEALTH.GOLD] = 10000;
		goods.Add(new C_SUB_SHOP_LIST_DATA { GoodsID = 1, Slot = 0, ShopType = 1, IPID = 1001, ItemCount = 1, Wealth_Type = (byte)DEF_WEALTH.GOLD, SellPrice = 500 });
		goods.Add(new C_SUB_SHOP_LIST_DATA { GoodsID = 2, Slot = 1, ShopType = 1, IPID = 2001, ItemCount = 5, Wealth_Type = (byte)DEF_WEALTH.CASH, SellPrice = 100 });
		tostShop.Add(new C_SUB_TOST_BUFFSHOPDATA { BuffID = 1, BuffValue = 10, Price = 3 });
		tostShop.Add(new C_SUB_TOST_BUFFSHOPDATA { BuffID = 2, BuffValue = 20, Price = 5 });
	}

	/// <summary>Reads the request with the game's own packet class and answers it; null for a
	/// number it does not know.</summary>
	public CPacket_Send Answer(CPacket_Recv request)
	{
		P_C_DEF number = (P_C_DEF)request.PacketNo;
		IPacketData body = NewRequest(number);
		if (body != null)
			body.FromBuffer(ref request);
		Requests.Add(new KeyValuePair<P_C_DEF, IPacketData>(number, body));

		// Most replies share the request's name: P_C_X is answered by P_S_X.
		P_S_DEF replyNumber = 0;
		if (number.ToString().StartsWith("P_C_"))
			Enum.TryParse("P_S_" + number.ToString().Substring(4), out replyNumber);
		IPacketData reply = Handle(number, body, ref replyNumber);
		if (replyNumber == 0)
			return null;

		CPacket_Send packet = new CPacket_Send((ushort)replyNumber);
		if (reply != null)
			reply.ToBuffer(ref packet);
		return packet;
	}

	IPacketData Handle(P_C_DEF number, IPacketData body, ref P_S_DEF replyNumber)
	{
		if (number >= P_C_DEF.P_C_GUILD_LIST && number <= P_C_DEF.P_C_GUILD_APPLY_CANCEL)
			return Guild(number, body);
		switch (number)
		{
			case P_C_DEF.P_C_DATA_HASH_INFO:
			{
				C_C_DATA_HASH_INFO hash = (C_C_DATA_HASH_INFO)body;
				byte[] table;
				bool outOfDate = Tables.TryGetValue(hash.Hash_Type, out table) && Convert.ToBase64String(MD5.HashData(table)) != hash.Hash;
				replyNumber = outOfDate ? protoData[hash.Hash_Type - 1] : P_S_DEF.P_S_DATA_HASH_OK;
				return null;
			}
			case P_C_DEF.P_C_ITEMGROUP_INFO:
				replyNumber = P_S_DEF.P_S_ITEMGROUP_DATA;
				return null;
			case P_C_DEF.P_C_ADMIN_CREATEITEM:
			{
				C_C_ADMIN_CREATEITEM create = (C_C_ADMIN_CREATEITEM)body;
				AddMail(create.IPID, create.ItemCount);
				return null;
			}

			case P_C_DEF.P_C_MAIL_LIST:
			{
				C_S_MAIL_LIST list = new C_S_MAIL_LIST();
				list.MailDataList.AddRange(mails);
				return list;
			}
			case P_C_DEF.P_C_MAIL_GET:
			{
				C_S_MAIL_GET get = new C_S_MAIL_GET { MailID = ((C_C_MAIL_GET)body).MailID };
				C_SUB_MAIL_LIST mail = mails.Find(m => m.MailID == get.MailID);
				if (mail != null)
				{
					mails.Remove(mail);
					get.BoxType = mail.BoxType;
					get.ItemList.Add(new C_SUB_MAIL_GET { IPID = mail.IPID, ItemCount = mail.ItemCount, IUID = nextId++ });
				}
				return get;
			}

			case P_C_DEF.P_C_STAMINA_UPDATE:
			case P_C_DEF.P_C_STAMINA_USE:
			case P_C_DEF.P_C_STAMINA_CHARGE:
			{
				C_S_STAMINA_UPDATE update = new C_S_STAMINA_UPDATE { Result = (byte)DEF_STAMINA.RESULT_SUCCESS };
				if (number == P_C_DEF.P_C_STAMINA_USE)
				{
					short use = ((C_C_STAMINA_USE)body).Use;
					if (use > stamina)
						update.Result = (byte)DEF_STAMINA.RESULT_NO_STAMINA;
					else
						stamina -= use;
				}
				else if (number == P_C_DEF.P_C_STAMINA_CHARGE)
				{
					if (!Pay(DEF_WEALTH.CASH, TicketCost))
						update.Result = (byte)DEF_STAMINA.RESULT_NOCASH;
					else
					{
						stamina = StaminaMax;
						update.IsCharge = 1;
					}
				}
				update.Stamina = stamina;
				update.StaminaMax = StaminaMax;
				update.UpdateTime = DateTime.Now;
				replyNumber = P_S_DEF.P_S_STAMINA_UPDATE;
				return update;
			}

			case P_C_DEF.P_C_USER_NICKNAME:
				nick = ((C_C_USER_NICKNAME)body).NickName;
				return null;
			case P_C_DEF.P_C_USER_ABOUT:
				about = ((C_C_USER_ABOUT)body).UserAbout;
				return null;
			case P_C_DEF.P_C_USER_DETAIL_INFO:
			{
				C_C_USER_DETAIL_INFO detail = (C_C_USER_DETAIL_INFO)body;
				JalmeRia.Protocol.OpponentInfo.Builder other = Others.Find(o => o.UserIdx == detail.Dest_UUID);
				if (other == null && (ulong)detail.Dest_UUID == detail.UserInfo.UUID)
					return new C_S_USER_DETAIL_INFO { UserLevel = UserLevel, UserNick = nick, UserAbout = about, GuildName = "", GuildIcon = "", Rep_CPID = (byte)Account.LeaderHero, CUID1 = defense1, CUID2 = defense2 };
				if (other == null)
					return new C_S_USER_DETAIL_INFO();
				JalmeRia.Protocol.Hero first = TeamHero(other, 0), second = TeamHero(other, 1);
				return new C_S_USER_DETAIL_INFO
				{
					UserLevel = (short)other.UserLevel, UserNick = other.Nickname, UserAbout = other.Introduction, GuildName = "", GuildIcon = "",
					Rep_CPID = (byte)first.HeroId, Rep_CharGrade = (byte)first.Star, Rep_CharLevel = (short)first.Level,
					CUID1 = Cuid(other, 0), CPID1 = (byte)first.HeroId, CharGrade1 = (byte)first.Star, CharLevel1 = (short)first.Level,
					CUID2 = Cuid(other, 1), CPID2 = (byte)second.HeroId, CharGrade2 = (byte)second.Star, CharLevel2 = (short)second.Level
				};
			}

			case P_C_DEF.P_C_PVP_MYINFO:
				return new C_S_PVP_MYINFO
				{
					Rank = Place(pvpPoint, pvpPoint), Point = pvpPoint, MaxUser = Others.Count + 1, CUID1 = defense1, CUID2 = defense2, EndTime = DateTime.Today.AddDays(7),
					PlayCount = pvpPlays, PlayTime = pvpPlayTime, RefreshCount = (short)pvpResets, Ent_WinCount = pvpWins, BuyTicketCount = (short)pvpTickets
				};
			case P_C_DEF.P_C_PVP_RANK:
			{
				C_S_PVP_RANK rank = new C_S_PVP_RANK();
				rank.RankList.Add(new C_SUB_PVP_RANK { Rank = Place(pvpPoint, pvpPoint), UUID = (long)((C_C_PVP_RANK)body).UserInfo.UUID, Point = pvpPoint, Nick = nick, GuildName = "", GuildIcon = "", CUID1 = defense1, CUID2 = defense2, User_Level = UserLevel });
				foreach (JalmeRia.Protocol.OpponentInfo.Builder other in Others)
				{
					JalmeRia.Protocol.Hero first = TeamHero(other, 0), second = TeamHero(other, 1);
					rank.RankList.Add(new C_SUB_PVP_RANK
					{
						Rank = Place(other.RankingPoint, pvpPoint), UUID = other.UserIdx, Point = other.RankingPoint, Nick = other.Nickname, GuildName = "", GuildIcon = "", User_Level = (short)other.UserLevel,
						CUID1 = Cuid(other, 0), CPID1 = (byte)first.HeroId, CharGrade1 = (byte)first.Star, CharLevel1 = (short)first.Level,
						CUID2 = Cuid(other, 1), CPID2 = (byte)second.HeroId, CharGrade2 = (byte)second.Star, CharLevel2 = (short)second.Level
					});
				}
				rank.RankList.Sort((a, b) => a.Rank.CompareTo(b.Rank));
				return rank;
			}
			case P_C_DEF.P_C_PVP_OPPLIST:
				return Opponents(new C_S_PVP_OPPLIST(), pvpPoint);
			case P_C_DEF.P_C_PVP_DEFENSE_CHAR:
				defense1 = ((C_C_PVP_DEFENSE_CHARSET)body).CUID1;
				defense2 = ((C_C_PVP_DEFENSE_CHARSET)body).CUID2;
				return null;
			case P_C_DEF.P_C_PVP_START:
			{
				C_S_PVP_START start = new C_S_PVP_START { Result = (byte)(pvpPlays > 0 ? DEF_PVP.RESULT_SUCCESS : DEF_PVP.RESULT_NOPLAYCOUNT) };
				if (pvpPlays > 0)
				{
					pvpPlays--;
					pvpPlayTime = DateTime.Now;
				}
				start.PlayCount = pvpPlays;
				start.PlayTime = pvpPlayTime;
				return start;
			}
			case P_C_DEF.P_C_PVP_END:
			{
				byte result = ((C_C_PVP_END)body).Result;
				int oldRank = Place(pvpPoint, pvpPoint);
				if (result == (byte)DEF_PVP_RESULT.WIN)
				{
					pvpPoint += 10;
					pvpWins++;
				}
				else if (result == (byte)DEF_PVP_RESULT.LOSE)
					pvpPoint = (short)Math.Max(0, pvpPoint - 5);
				return new C_S_PVP_END { WinCount = pvpWins, Old_Rank = oldRank, New_Rank = Place(pvpPoint, pvpPoint), Point = pvpPoint, WinPoint = (byte)(result == (byte)DEF_PVP_RESULT.WIN ? 10 : 0) };
			}
			case P_C_DEF.P_C_PVP_REWARDLIST:
			{
				C_S_PVP_REWARDLIST list = new C_S_PVP_REWARDLIST { DayPoint = pvpPoint };
				list.RewardList.AddRange(pvpRewards);
				return list;
			}
			case P_C_DEF.P_C_PVP_REWARDGET:
			{
				C_C_PVP_REWARDGET get = (C_C_PVP_REWARDGET)body;
				if (!pvpRewards.Exists(r => r.RewardType == get.RewardType && r.RewardIndex == get.RewardIndex))
					pvpRewards.Add(new C_SUB_PVP_REWARDDATA { RewardType = get.RewardType, RewardIndex = get.RewardIndex, RewardState = 1 });
				return null;
			}
			case P_C_DEF.P_C_PVP_BUY_TICKET:
			{
				C_S_PVP_BUY_TICKET buy = new C_S_PVP_BUY_TICKET { Result = (byte)DEF_PVP.RESULT_NOCASH };
				if (Pay(DEF_WEALTH.CASH, TicketCost))
				{
					buy.Result = (byte)DEF_PVP.RESULT_SUCCESS;
					pvpPlays++;
					pvpTickets++;
				}
				buy.PlayCount = pvpPlays;
				buy.BuyTicketCount = pvpTickets;
				return buy;
			}
			case P_C_DEF.P_C_PVP_INIT_ATT_TIME:
			{
				C_S_PVP_INIT_ATT_TIME init = new C_S_PVP_INIT_ATT_TIME { Result = (byte)DEF_PVP.RESULT_NOCASH };
				if (Pay(DEF_WEALTH.CASH, NextCost(pvpResets)))
				{
					init.Result = (byte)DEF_PVP.RESULT_SUCCESS;
					pvpResets++;
					pvpPlayTime = DateTime.Now;
				}
				init.RefreshCount = pvpResets;
				init.PlayTime = pvpPlayTime;
				init.NextCost = NextCost(pvpResets);
				return init;
			}

			case P_C_DEF.P_C_SHOP_LIST:
			{
				DateTime reset = DateTime.Today.AddDays(1);
				C_S_SHOP_LIST list = new C_S_SHOP_LIST
				{
					ResetTime1 = reset, ResetTime2 = reset, ResetTime3 = reset, ResetTime4 = reset, ResetTime5 = reset,
					ResetCount1 = shopResets[1], ResetCount2 = shopResets[2], ResetCount3 = shopResets[3], ResetCount4 = shopResets[4], ResetCount5 = shopResets[5]
				};
				list.ShopData_List.AddRange(goods);
				return list;
			}
			case P_C_DEF.P_C_SHOP_REFRESH:
			{
				byte type = ((C_C_SHOP_REFRESH)body).ShopType;
				if (type < 1 || type >= shopResets.Length)
					return new C_S_SHOP_REFRESH { Result = (byte)DEF_SHOP.RESULT_CANTREFRESH };
				shopResets[type]++;
				goods.ForEach(g => { if (g.ShopType == type) g.SoldOut = 0; });
				return new C_S_SHOP_REFRESH { Result = (byte)DEF_SHOP.RESULT_SUCCESS, ResetCount = shopResets[type] };
			}
			case P_C_DEF.P_C_SHOP_BUY:
			{
				C_C_SHOP_BUY buy = (C_C_SHOP_BUY)body;
				C_S_SHOP_BUY bought = new C_S_SHOP_BUY { Result = (byte)DEF_SHOP.RESULT_ERROR, ShopType = buy.ShopType, Slot = buy.Slot };
				C_SUB_SHOP_LIST_DATA item = goods.Find(g => g.ShopType == buy.ShopType && g.Slot == buy.Slot && g.IPID == buy.IPID);
				if (item != null)
				{
					bought.Wealth_Type = item.Wealth_Type;
					if (item.SoldOut != 0)
						bought.Result = (byte)DEF_SHOP.RESULT_SOLDOUT;
					else if (!Pay((DEF_WEALTH)item.Wealth_Type, item.SellPrice))
						bought.Result = (byte)(item.Wealth_Type == (byte)DEF_WEALTH.CASH ? DEF_SHOP.RESULT_NOCASH : DEF_SHOP.RESULT_NOCOIN);
					else
					{
						bought.Result = (byte)DEF_SHOP.RESULT_SUCCESS;
						item.SoldOut = 1;
						AddMail(item.IPID, item.ItemCount);
					}
					bought.MyCoin = wealth[item.Wealth_Type];
				}
				return bought;
			}

			case P_C_DEF.P_C_SKILL_GET_POINT:
				return new C_S_SKILL_GET_POINT { SkillPoint = skillPoint, IntervalSecond = 600, UpdateTime = DateTime.Now };
			case P_C_DEF.P_C_SKILL_LEVEL_UP:
			{
				C_C_SKILL_LEVELUP up = (C_C_SKILL_LEVELUP)body;
				KeyValuePair<long, int> key = new KeyValuePair<long, int>(up.CUID, up.SPID);
				byte level;
				if (!skillLevels.TryGetValue(key, out level))
					level = 1;
				C_S_SKILL_LEVELUP reply = new C_S_SKILL_LEVELUP { Result = (byte)DEF_SKILL.RESULT_SUCCESS, CUID = up.CUID, SPID = up.SPID, Interval = 600, UpdateTime = DateTime.Now };
				if (skillPoint == 0)
					reply.Result = (byte)DEF_SKILL.RESULT_NOPOINT;
				else if (!Pay(DEF_WEALTH.GOLD, level * 100))
					reply.Result = (byte)DEF_SKILL.RESULT_NOGOLD;
				else
				{
					skillLevels[key] = ++level;
					skillPoint--;
				}
				reply.SkillLevel = level;
				reply.SkillPoint = skillPoint;
				reply.MyGold = wealth[(int)DEF_WEALTH.GOLD];
				return reply;
			}
			case P_C_DEF.P_C_SKILL_CHARGE_ASK:
				replyNumber = P_S_DEF.P_S_SKILL_POINT_CHARGE_ASK;
				return new C_S_SKILL_POINT_CHARGE_COST { Cost = SkillChargeCost(), MyCount = skillCharges, MaxCount = SkillChargeMax };
			case P_C_DEF.P_C_SKILL_CHARGE:
			{
				C_S_SKILL_POINT_CHARGE charge = new C_S_SKILL_POINT_CHARGE { Result = (byte)DEF_SKILL.RESULT_SUCCESS };
				if (skillCharges >= SkillChargeMax)
					charge.Result = (byte)DEF_SKILL.RESULT_OVERCHARGECOUNT;
				else if (!Pay(DEF_WEALTH.CASH, SkillChargeCost()))
					charge.Result = (byte)DEF_SKILL.RESULT_NOCASH;
				else
				{
					skillCharges++;
					skillPoint = SkillPointMax;
				}
				charge.SkillPoint = skillPoint;
				replyNumber = P_S_DEF.P_S_SKILL_POINT_CHARGE;
				return charge;
			}

			case P_C_DEF.P_C_QUEST_LIST_GET:
			{
				C_S_QUEST_LIST_UPDATE list = new C_S_QUEST_LIST_UPDATE();
				list.QuestList.AddRange(quests.Values);
				replyNumber = P_S_DEF.P_S_QUEST_LIST_UPDATE;
				return list;
			}
			case P_C_DEF.P_C_QUEST_UPDATE:
			{
				C_C_QUEST_UPDATE update = (C_C_QUEST_UPDATE)body;
				C_SUB_QUEST_LIST_UPDATE quest;
				if (!quests.TryGetValue(update.QPID, out quest))
					quests[update.QPID] = quest = new C_SUB_QUEST_LIST_UPDATE { QPID = update.QPID, Complete = (byte)DEF_QUEST_STATE.ING };
				byte result = (byte)DEF_QUEST.RESULT_GETREWARDED;
				if (quest.Complete != (byte)DEF_QUEST_STATE.GETREWARD)
				{
					quest.Count += update.Count;
					result = (byte)DEF_QUEST.RESULT_SUCCESS;
				}
				return new C_S_QUEST_UPDATE { Result = result, GroupQPID = quest.GroupQPID, QPID = quest.QPID, Count = quest.Count, Complete = quest.Complete };
			}
			case P_C_DEF.P_C_QUEST_GETREWARD:
			{
				C_SUB_QUEST_LIST_UPDATE quest;
				if (!quests.TryGetValue(((C_C_QUEST_GETREWARD)body).QPID, out quest))
					return new C_S_QUEST_GETREWARD { Result = (byte)DEF_QUEST.RESULT_NOQUEST };
				if (quest.Complete == (byte)DEF_QUEST_STATE.GETREWARD)
					return new C_S_QUEST_GETREWARD { Result = (byte)DEF_QUEST.RESULT_GETREWARDED };
				quest.Complete = (byte)DEF_QUEST_STATE.GETREWARD;
				return new C_S_QUEST_GETREWARD { Result = (byte)DEF_QUEST.RESULT_SUCCESS };
			}

			case P_C_DEF.P_C_TOST_RANK:
			{
				C_S_TOST_GETRANK rank = new C_S_TOST_GETRANK();
				rank.RankList.Add(new C_SUB_TOST_RANK { Rank = Place(tostPoint, tostPoint), UUID = (long)((C_C_TOST_GETRANK)body).UserInfo.UUID, CPID = (byte)Account.LeaderHero, User_Level = UserLevel, Nick = nick, GuildName = "", GuildIcon = "", Point = tostPoint, Stage = tostStage });
				foreach (JalmeRia.Protocol.OpponentInfo.Builder other in Others)
				{
					JalmeRia.Protocol.Hero first = TeamHero(other, 0);
					rank.RankList.Add(new C_SUB_TOST_RANK
					{
						Rank = Place(other.RankingPoint, tostPoint), UUID = other.UserIdx, CPID = (byte)first.HeroId, User_Level = (short)other.UserLevel, Nick = other.Nickname, GuildName = "", GuildIcon = "",
						Point = other.RankingPoint, Stage = (short)other.TowerFloor, CharLevel = (short)first.Level, CharGrade = (byte)first.Star
					});
				}
				rank.RankList.Sort((a, b) => a.Rank.CompareTo(b.Rank));
				return rank;
			}
			case P_C_DEF.P_C_TOST_MYINFO:
			{
				C_S_TOST_MYINFO info = new C_S_TOST_MYINFO { Stage = tostStage, Rank = Place(tostPoint, tostPoint), UserCount = Others.Count + 1, Point = tostPoint, EndTime = DateTime.Today.AddDays(7) };
				info.BuffList.AddRange(tostBuffs);
				return info;
			}
			case P_C_DEF.P_C_TOST_OPPLIST:
				return Opponents(new C_S_TOST_OPPLIST(), tostPoint);
			case P_C_DEF.P_C_TOST_BUFFSHOPLIST:
			{
				C_S_TOST_BUFFSHOPLIST list = new C_S_TOST_BUFFSHOPLIST();
				list.ShopList.AddRange(tostShop);
				return list;
			}
			case P_C_DEF.P_C_TOST_BUFF_BUY:
			{
				C_C_TOST_BUFF_BUY buy = (C_C_TOST_BUFF_BUY)body;
				C_S_TOST_BUFF_BUY bought = new C_S_TOST_BUFF_BUY { Result = (byte)DEF_TOST.RESULT_ERROR, BuffID = buy.BuffID };
				C_SUB_TOST_BUFFSHOPDATA buff = tostShop.Find(b => b.BuffID == buy.BuffID);
				if (buff == null)
					return bought;
				if (buff.Price != buy.Price)
					bought.Result = (byte)DEF_TOST.RESULT_COSTERROR;
				else if (!Pay(DEF_WEALTH.BUFF_STAR, buff.Price))
					bought.Result = (byte)DEF_TOST.RESULT_NOBUFFSTAR;
				else
				{
					bought.Result = (byte)DEF_TOST.RESULT_SUCCESS;
					bought.BuffValue = buff.BuffValue;
					tostBuffs.Add(new C_SUB_TOST_BUFF { BuffID = buff.BuffID, BuffValue = buff.BuffValue });
				}
				return bought;
			}
			case P_C_DEF.P_C_TOST_BOX_OPEN:
			{
				C_S_TOST_BOX_OPEN open = new C_S_TOST_BOX_OPEN { Result = (byte)DEF_TOST.RESULT_NOCASH };
				if (Pay(DEF_WEALTH.CASH, tostBoxCost))
				{
					open.Result = (byte)DEF_TOST.RESULT_SUCCESS;
					tostBoxCost *= 2;
				}
				open.NextOpenCost = tostBoxCost;
				return open;
			}
			case P_C_DEF.P_C_TOST_NEXTSTAGE:
				return new C_S_TOST_NEXTSTAGE { Stage = ++tostStage };
			case P_C_DEF.P_C_TOST_END:
			{
				C_C_TOST_END end = (C_C_TOST_END)body;
				C_S_TOST_END reply = new C_S_TOST_END { Result = end.Result, Stage = tostStage };
				if (end.Result == (byte)DEF_PVP_RESULT.WIN)
				{
					reply.Point_Add = 10 * end.ClearStar;
					reply.Star_Add = end.ClearStar;
					tostPoint += reply.Point_Add;
					wealth[(int)DEF_WEALTH.BUFF_STAR] += end.ClearStar;
				}
				reply.Point = (short)tostPoint;
				return reply;
			}

			case P_C_DEF.P_C_WS_MYINFO:
			{
				C_S_WS_MYINFO info = new C_S_WS_MYINFO();
				info.WS_List.AddRange(works);
				return info;
			}
			case P_C_DEF.P_C_WS_DCREATE_START:
			{
				C_C_WS_DCREATE_START start = (C_C_WS_DCREATE_START)body;
				C_SUB_WS_MYINFO_DATA work = StartWork(WorkCreate, start.Slot, start.CUID1, start.CUID2);
				return new C_S_WS_DCREATE_START { WS_Index = (int)nextId++, Slot = work.Slot, CUID1 = work.CUID1, CUID2 = work.CUID2, StartTime = work.StartTime, EndTime = work.EndTime };
			}
			case P_C_DEF.P_C_WS_A_START:
			{
				C_C_WS_A_START start = (C_C_WS_A_START)body;
				C_SUB_WS_MYINFO_DATA work = StartWork(WorkAdventure, start.Slot, start.CUID1, start.CUID2);
				return new C_S_WS_A_START { WS_Index = (int)nextId++, Slot = work.Slot, CUID1 = work.CUID1, CUID2 = work.CUID2, StartTime = work.StartTime, EndTime = work.EndTime };
			}
			case P_C_DEF.P_C_WS_D_GET:
				return new C_S_WS_D_GET { Result = TakeWork(WorkCreate, false) };
			case P_C_DEF.P_C_WS_D_GET_INSTANT:
				return new C_S_WS_D_GET_INSTANT { Result = TakeWork(WorkCreate, true) };
			case P_C_DEF.P_C_WS_A_GET:
				return new C_S_WS_A_GET { Result = TakeWork(WorkAdventure, false) };
			case P_C_DEF.P_C_WS_A_GET_INSTANT:
				return new C_S_WS_A_GET_INSTANT { Result = TakeWork(WorkAdventure, true) };
			case P_C_DEF.P_C_WS_D_STOP:
			case P_C_DEF.P_C_WS_A_STOP:
			{
				C_SUB_WS_MYINFO_DATA work = works.Find(w => w.WSType == (number == P_C_DEF.P_C_WS_D_STOP ? WorkCreate : WorkAdventure));
				if (work == null)
					return number == P_C_DEF.P_C_WS_D_STOP ? new C_S_WS_D_STOP { Result = (byte)DEF_WORKSHOP.RESULT_NODEST } : new C_S_WS_A_STOP { Result = (byte)DEF_WORKSHOP.RESULT_NODEST };
				works.Remove(work);
				if (number == P_C_DEF.P_C_WS_D_STOP)
					return new C_S_WS_D_STOP { Result = (byte)DEF_WORKSHOP.RESULT_SUCCESS, CUID1 = work.CUID1, CUID2 = work.CUID2 };
				return new C_S_WS_A_STOP { Result = (byte)DEF_WORKSHOP.RESULT_SUCCESS, CUID1 = work.CUID1, CUID2 = work.CUID2 };
			}
			case P_C_DEF.P_C_WS_CHAR_LIST:
			{
				C_S_WS_CHAR_LIST list = new C_S_WS_CHAR_LIST();
				foreach (C_SUB_WS_MYINFO_DATA work in works)
				{
					if (work.CUID1 != 0)
						list.CUID_List.Add(work.CUID1);
					if (work.CUID2 != 0)
						list.CUID_List.Add(work.CUID2);
				}
				return list;
			}

			case P_C_DEF.P_C_PLUNDER_INFO:
				return new C_S_PLUNDER_INFO();
			case P_C_DEF.P_C_PLUNDER_OPP:
			{
				if (Others.Count == 0)
					return new C_S_PLUNDER_OPP();
				JalmeRia.Protocol.OpponentInfo.Builder target = PlunderTarget();
				JalmeRia.Protocol.Hero first = TeamHero(target, 0), second = TeamHero(target, 1);
				return new C_S_PLUNDER_OPP
				{
					Opp_UUID = target.UserIdx, Type = WorkCreate, EndTime = DateTime.Now.AddHours(1),
					CUID1 = Cuid(target, 0), CPID1 = (byte)first.HeroId, CharGrade1 = (byte)first.Star, CharLevel1 = (short)first.Level,
					CUID2 = Cuid(target, 1), CPID2 = (byte)second.HeroId, CharGrade2 = (byte)second.Star, CharLevel2 = (short)second.Level
				};
			}
			case P_C_DEF.P_C_PLUNDER_OPP_REFRESH:
			{
				// The next of the others, for cash, more each time.
				C_S_PLUNDER_OPP_REFRESH refresh = new C_S_PLUNDER_OPP_REFRESH { Result = (byte)DEF_PLUNDER.RESULT_NODEST };
				if (Others.Count > 0 && !Pay(DEF_WEALTH.CASH, NextCost(plunderRefreshes)))
					refresh.Result = (byte)DEF_PLUNDER.RESULT_NOCASH;
				else if (Others.Count > 0)
				{
					refresh.Result = (byte)DEF_PLUNDER.RESULT_SUCCESS;
					plunderRefreshes++;
					plunderTarget++;
					refresh.Opp_UUID = PlunderTarget().UserIdx;
				}
				refresh.Refresh_Count = plunderRefreshes;
				return refresh;
			}
			case P_C_DEF.P_C_PLUNDER_START:
			{
				C_S_PLUNDER_START start = new C_S_PLUNDER_START { Result = (byte)DEF_PLUNDER.RESULT_NOATTCOUNT, UserNick = "" };
				if (Others.Count == 0)
					start.Result = (byte)DEF_PLUNDER.RESULT_NODEST;
				else if (plunderAttacks > 0)
				{
					plunderAttacks--;
					start.Result = (byte)DEF_PLUNDER.RESULT_SUCCESS;
					start.UserNick = PlunderTarget().Nickname;
				}
				return start;
			}
			case P_C_DEF.P_C_PLUNDER_END:
			{
				C_C_PLUNDER_END end = (C_C_PLUNDER_END)body;
				JalmeRia.Protocol.OpponentInfo.Builder target = Others.Find(o => o.UserIdx == end.Dest_UUID);
				plunderLog.Add(new C_SUB_PLUNDER_LOG_DATA { Battle_IDX = (int)nextId++, Dest_UUID = end.Dest_UUID, Result = end.BattleResult, BattleTime = DateTime.Now, UserNick = target == null ? "" : target.Nickname, GuildName = "", GuildIcon = "" });
				return new C_S_PLUNDER_END { Result = (byte)DEF_PLUNDER.RESULT_SUCCESS, BattleResult = end.BattleResult };
			}
			case P_C_DEF.P_C_PLUNDER_GIVEUP:
				return new C_S_PLUNDER_GIVEUP();
			case P_C_DEF.P_C_PLUNDER_LOG:
			{
				C_S_PLUNDER_LOG log = new C_S_PLUNDER_LOG();
				log.Log_List.AddRange(plunderLog);
				return log;
			}
			case P_C_DEF.P_C_PLUNDER_LOG_DETAIL_INFO:
			{
				C_C_PLUNDER_LOG_DETAIL_INFO detail = (C_C_PLUNDER_LOG_DETAIL_INFO)body;
				bool found = plunderLog.Exists(l => l.Battle_IDX == detail.Battle_IDX);
				return new C_S_PLUNDER_LOG_DETAIL_INFO { Result = (byte)(found ? DEF_PLUNDER.RESULT_SUCCESS : DEF_PLUNDER.RESULT_NODEST), Log_Type = detail.Log_Type };
			}
			case P_C_DEF.P_C_PLUNDER_REBATTLE:
			{
				C_SUB_PLUNDER_LOG_DATA battle = plunderLog.Find(l => l.Battle_IDX == ((C_C_PLUNDER_REBATTLE)body).Battle_IDX);
				C_S_PLUNDER_REBATTLE rebattle = new C_S_PLUNDER_REBATTLE { Result = (byte)DEF_PLUNDER.RESULT_CANTATT, UserNick = "" };
				if (battle != null && battle.ReBattle == 0)
				{
					battle.ReBattle = 1;
					rebattle.Result = (byte)DEF_PLUNDER.RESULT_SUCCESS;
				}
				return rebattle;
			}
			case P_C_DEF.P_C_PLUNDER_INIT_ATT_TIME:
			{
				C_S_PLUNDER_INIT_ATT_TIME init = new C_S_PLUNDER_INIT_ATT_TIME { Result = (byte)DEF_PLUNDER.RESULT_TIMEINITCASHERROR, TimeCount = DateTime.Now };
				if (Pay(DEF_WEALTH.CASH, NextCost(plunderResets)))
				{
					init.Result = (byte)DEF_PLUNDER.RESULT_SUCCESS;
					plunderResets++;
				}
				init.RefreshCount = plunderResets;
				init.NextCost = NextCost(plunderResets);
				return init;
			}
			case P_C_DEF.P_C_PLUNDER_BUY_TICKET:
			{
				C_S_PLUNDER_BUY_TICKET buy = new C_S_PLUNDER_BUY_TICKET { Result = (byte)DEF_PLUNDER.RESULT_NOCASH };
				if (Pay(DEF_WEALTH.CASH, TicketCost))
				{
					buy.Result = (byte)DEF_PLUNDER.RESULT_SUCCESS;
					plunderTickets++;
					plunderAttacks++;
				}
				buy.DayCount = plunderTickets;
				return buy;
			}
		}
		return null;
	}

	bool Pay(DEF_WEALTH kind, int price)
	{
		if (wealth[(int)kind] < price)
			return false;
		wealth[(int)kind] -= price;
		return true;
	}

	int SkillChargeCost()
	{
		return 50 * (skillCharges + 1);
	}

	/// <summary>The cash the next of so many resets (of the attack time, of the plunder target) costs.</summary>
	static int NextCost(int count)
	{
		return 10 * (count + 1);
	}

	/// <summary>The place (PvP or TOST) of that many points among the others, by their points, and the
	/// player with its own (mine), from 1.</summary>
	int Place(int point, int mine)
	{
		return 1 + Others.Count(o => o.RankingPoint > point) + (mine > point ? 1 : 0);
	}

	/// <summary>The others as opponents, most points first, each with its place beside the player's points (mine) and two heroes.</summary>
	C_S_PVP_OPPLIST Opponents(C_S_PVP_OPPLIST list, int mine)
	{
		foreach (JalmeRia.Protocol.OpponentInfo.Builder other in Others.OrderByDescending(o => o.RankingPoint))
		{
			JalmeRia.Protocol.Hero first = TeamHero(other, 0), second = TeamHero(other, 1);
			list.OppList.Add(new C_SUB_PVP_OPP
			{
				UserLevel = (short)other.UserLevel, Rank = Place(other.RankingPoint, mine), UUID = (int)other.UserIdx, Point = other.RankingPoint, Nick = other.Nickname,
				CUID1 = Cuid(other, 0), CPID1 = (byte)first.HeroId, CharGrade1 = (byte)first.Star, CharLevel1 = (short)first.Level,
				CUID2 = Cuid(other, 1), CPID2 = (byte)second.HeroId, CharGrade2 = (byte)second.Star, CharLevel2 = (short)second.Level
			});
		}
		return list;
	}

	/// <summary>The plunder target: the others in turn, the next at each refresh.</summary>
	JalmeRia.Protocol.OpponentInfo.Builder PlunderTarget()
	{
		return Others[plunderTarget % Others.Count];
	}

	/// <summary>A hero of the other's team (none past its end).</summary>
	static JalmeRia.Protocol.Hero TeamHero(JalmeRia.Protocol.OpponentInfo.Builder other, int slot)
	{
		return slot < other.TeamCount ? other.GetTeam(slot) : JalmeRia.Protocol.Hero.DefaultInstance;
	}

	/// <summary>The number of the other's hero in that slot of its team (0 for none).</summary>
	static long Cuid(JalmeRia.Protocol.OpponentInfo.Builder other, int slot)
	{
		return slot < other.TeamCount ? other.UserIdx * 10 + slot + 1 : 0;
	}

	void AddMail(int ipid, short count)
	{
		mails.Add(new C_SUB_MAIL_LIST { MailID = nextId++, BoxType = 0, IPID = ipid, ItemCount = count, SendTime = DateTime.Now });
	}

	/// <summary>One work of each kind at a time: a new one takes the place of the last. It takes an hour.</summary>
	C_SUB_WS_MYINFO_DATA StartWork(byte type, byte slot, long cuid1, long cuid2)
	{
		works.RemoveAll(w => w.WSType == type);
		C_SUB_WS_MYINFO_DATA work = new C_SUB_WS_MYINFO_DATA { WSType = type, Slot = slot, CUID1 = cuid1, CUID2 = cuid2, StartTime = DateTime.Now, EndTime = DateTime.Now.AddHours(1) };
		works.Add(work);
		return work;
	}

	/// <summary>Ends a work of that kind once its time is up, or at once for cash (its cost).</summary>
	byte TakeWork(byte type, bool instant)
	{
		C_SUB_WS_MYINFO_DATA work = works.Find(w => w.WSType == type);
		if (work == null)
			return (byte)DEF_WORKSHOP.RESULT_NODEST;
		if (!instant && work.EndTime > DateTime.Now)
			return (byte)DEF_WORKSHOP.RESULT_NOCOMPLETE;
		if (instant && !Pay(DEF_WEALTH.CASH, TicketCost))
			return (byte)DEF_WORKSHOP.RESULT_NOCASH;
		works.Remove(work);
		return (byte)DEF_WORKSHOP.RESULT_SUCCESS;
	}

	/// <summary>The game's own body class for a request number; null for a number alone.</summary>
	static IPacketData NewRequest(P_C_DEF number)
	{
		switch (number)
		{
			case P_C_DEF.P_C_LOGININFO:                   return new C_C_LOGIN();
			case P_C_DEF.P_C_CREATEUSER:                  return new C_C_CREATE_USER();
			case P_C_DEF.P_C_DATA_HASH_INFO:              return new C_C_DATA_HASH_INFO();
			case P_C_DEF.P_C_MAIL_LIST:                   return new C_C_MAIL_LIST();
			case P_C_DEF.P_C_MAIL_GET:                    return new C_C_MAIL_GET();
			case P_C_DEF.P_C_STAMINA_UPDATE:              return new C_C_STAMINA_UPDATE();
			case P_C_DEF.P_C_STAMINA_USE:                 return new C_C_STAMINA_USE();
			case P_C_DEF.P_C_STAMINA_CHARGE:              return new C_C_STAMINA_CHARGE();
			case P_C_DEF.P_C_GOLD_CHARGE:                 return new C_C_GOLD_CHARGE();
			case P_C_DEF.P_C_GOLD_10_CHARGE:              return new C_C_GOLD_10_CHARGE();
			case P_C_DEF.P_C_GUILD_LIST:                  return new C_C_GUILD_LIST();
			case P_C_DEF.P_C_GUILD_CREATE:                return new C_C_GUILD_CREATE();
			case P_C_DEF.P_C_GUILD_LEAVE:                 return new C_C_GUILD_LEAVE();
			case P_C_DEF.P_C_GUILD_KICK:                  return new C_C_GUILD_KICK();
			case P_C_DEF.P_C_GUILD_JOIN:                  return new C_C_GUILD_JOIN();
			case P_C_DEF.P_C_GUILD_APPLY:                 return new C_C_GUILD_APPLY();
			case P_C_DEF.P_C_GUILD_MASTER_CHANGE:         return new C_C_GUILD_MASTERCHANGE();
			case P_C_DEF.P_C_GUILD_SETTING:               return new C_C_GUILD_SETTING();
			case P_C_DEF.P_C_GUILD_ACCEPT:                return new C_C_GUILD_ACCEPT();
			case P_C_DEF.P_C_GUILD_INFO:                  return new C_C_GUILD_INFO();
			case P_C_DEF.P_C_GUILD_APPLY_LIST:            return new C_C_GUILD_APPLYLIST();
			case P_C_DEF.P_C_GUILD_APPLY_CANCEL:          return new C_C_GUILD_APPLYCANCEL();
			case P_C_DEF.P_C_GAME_START:                  return new C_C_GAME_START();
			case P_C_DEF.P_C_GAME_END:                    return new C_C_GAME_END();
			case P_C_DEF.P_C_GAME_GIVEUP:                 return new C_C_GAME_GIVEUP();
			case P_C_DEF.P_C_GAME_CONTINUE:               return new C_C_GAME_CONTINUE();
			case P_C_DEF.P_C_GAME_AUTOREPEAT:             return new C_C_GAME_AUTOREPEAT();
			case P_C_DEF.P_C_GAME_EL_D_REFRESH:           return new C_C_GAME_EL_D_REFRESH();
			case P_C_DEF.P_C_LOAD_USERCHARSET:            return new C_C_LOAD_USERCHARSET();
			case P_C_DEF.P_C_CHAR_ATT_DEF_UPDATE:         return new C_C_CHAR_ATT_DEF_UPDATE();
			case P_C_DEF.P_C_CHAR_UPGRADE:                return new C_C_CHAR_UPGRADE();
			case P_C_DEF.P_C_CHAR_REP_CHANGE:             return new C_C_CHAR_REP_CHANGE();
			case P_C_DEF.P_C_CHAR_SUMMON:                 return new C_C_CHAR_SUMMON();
			case P_C_DEF.P_C_CHAR_DETAIL_INFO:            return new C_C_CHAR_DETAIL_INFO();
			case P_C_DEF.P_C_LOBBY_CHANGE:                return new C_C_LOBBY_CHANGE();
			case P_C_DEF.P_C_LOBBY_INFO_FOR_NEWMARK:      return new C_C_LOBBY_INFO_FOR_NEWMARK();
			case P_C_DEF.P_C_USER_CONFIG_UPDATE:          return new C_C_USER_CONFIG_UPDATE();
			case P_C_DEF.P_C_USER_NICKNAME:               return new C_C_USER_NICKNAME();
			case P_C_DEF.P_C_USER_ABOUT:                  return new C_C_USER_ABOUT();
			case P_C_DEF.P_C_USER_DETAIL_INFO:            return new C_C_USER_DETAIL_INFO();
			case P_C_DEF.P_C_ITEM_EQUIP:                  return new C_C_ITEM_EQUIP();
			case P_C_DEF.P_C_ITEM_UNEQUIP:                return new C_C_ITEM_UNEQUIP();
			case P_C_DEF.P_C_ITEM_ENCHANT:                return new C_C_ITEM_ENCHANT();
			case P_C_DEF.P_C_ITEM_UPGRADE:                return new C_C_ITEM_UPGRADE();
			case P_C_DEF.P_C_ITEM_BUY:                    return new C_C_ITEM_BUY();
			case P_C_DEF.P_C_ITEM_SELL:                   return new C_C_ITEM_SELL();
			case P_C_DEF.P_C_ITEM_SELECT_SELL:            return new C_C_ITEM_SELECT_SELL();
			case P_C_DEF.P_C_ITEM_USE_EXPPOTION:          return new C_C_ITEM_USE_EXPPOTION();
			case P_C_DEF.P_C_ITEM_BUY_EXPPOTION:          return new C_C_ITEM_BUY_EXPPOTION();
			case P_C_DEF.P_C_ITEM_SOCKET_OPEN:            return new C_C_ITEM_SOCKET_OPEN();
			case P_C_DEF.P_C_ITEM_RUNE_INSERT:            return new C_C_ITEM_RUNE_INSERT();
			case P_C_DEF.P_C_ITEM_RUNE_REMOVE:            return new C_C_ITEM_RUNE_REMOVE();
			case P_C_DEF.P_C_ITEM_RUNE_UNJOIN:            return new C_C_ITEM_RUNE_UNJOIN();
			case P_C_DEF.P_C_ITEM_LOCK:                   return new C_C_ITEM_LOCK();
			case P_C_DEF.P_C_ITEM_UNLOCK:                 return new C_C_ITEM_UNLOCK();
			case P_C_DEF.P_C_INVEN_ASK_INC:               return new C_C_INVEN_ASK_INC();
			case P_C_DEF.P_C_INVEN_INC:                   return new C_C_INVEN_INC();
			case P_C_DEF.P_C_PVP_MYINFO:                  return new C_C_PVP_MYINFO();
			case P_C_DEF.P_C_PVP_RANK:                    return new C_C_PVP_RANK();
			case P_C_DEF.P_C_PVP_OPPLIST:                 return new C_C_PVP_OPPLIST();
			case P_C_DEF.P_C_PVP_REFRESH:                 return new C_C_PVP_REFRESH();
			case P_C_DEF.P_C_PVP_DEFENSE_CHAR:            return new C_C_PVP_DEFENSE_CHARSET();
			case P_C_DEF.P_C_PVP_END:                     return new C_C_PVP_END();
			case P_C_DEF.P_C_PVP_GIVEUP:                  return new C_C_PVP_GIVEUP();
			case P_C_DEF.P_C_PVP_REWARDLIST:              return new C_C_PVP_REWARDLIST();
			case P_C_DEF.P_C_PVP_REWARDGET:               return new C_C_PVP_REWARDGET();
			case P_C_DEF.P_C_PVP_BUY_TICKET:              return new C_C_PVP_BUY_TICKET();
			case P_C_DEF.P_C_PVP_INIT_ATT_TIME:           return new C_C_PVP_INIT_ATT_TIME();
			case P_C_DEF.P_C_SHOP_LIST:                   return new C_C_SHOP_LIST();
			case P_C_DEF.P_C_SHOP_REFRESH:                return new C_C_SHOP_REFRESH();
			case P_C_DEF.P_C_SHOP_BUY:                    return new C_C_SHOP_BUY();
			case P_C_DEF.P_C_LOTTERY_GET_INFO:            return new C_C_LOTTERY_GET_INFO();
			case P_C_DEF.P_C_LOTTERY_GET_BOX:             return new C_C_LOTTERY_GET_BOX();
			case P_C_DEF.P_C_SKILL_GET_POINT:             return new C_C_SKILL_GETPOINT();
			case P_C_DEF.P_C_SKILL_LEVEL_UP:              return new C_C_SKILL_LEVELUP();
			case P_C_DEF.P_C_SKILL_CHARGE_ASK:            return new C_C_SKILL_POINT_CHARGE_COST_ASK();
			case P_C_DEF.P_C_SKILL_CHARGE:                return new C_C_SKILL_POINT_CHARGE();
			case P_C_DEF.P_C_QUEST_LIST_GET:              return new C_C_QUEST_LIST_GET();
			case P_C_DEF.P_C_QUEST_UPDATE:                return new C_C_QUEST_UPDATE();
			case P_C_DEF.P_C_QUEST_GETREWARD:             return new C_C_QUEST_GETREWARD();
			case P_C_DEF.P_C_CHAT_SEND:                   return new C_C_CHAT_SEND();
			case P_C_DEF.P_C_HEARTBEAT:                   return new C_C_HEARTBEAT();
			case P_C_DEF.P_C_DAYREWARD_GET:               return new C_C_DAYREWARD_GET();
			case P_C_DEF.P_C_TUTORIAL_SUMMON:             return new C_C_TUTORIAL_SUMMON();
			case P_C_DEF.P_C_TUTORIAL_WEAPON_SUMMON:      return new C_C_TUTORIAL_WEAPON_SUMMON();
			case P_C_DEF.P_C_TOST_RANK:                   return new C_C_TOST_GETRANK();
			case P_C_DEF.P_C_TOST_MYINFO:                 return new C_C_TOST_MYINFO();
			case P_C_DEF.P_C_TOST_OPPLIST:                return new C_C_TOST_OPPLIST();
			case P_C_DEF.P_C_TOST_BUFFSHOPLIST:           return new C_C_TOST_BUFFSHOPLIST();
			case P_C_DEF.P_C_TOST_LOTTERYBOX:             return new C_C_TOST_LOTTERYBOX();
			case P_C_DEF.P_C_TOST_BUFF_BUY:               return new C_C_TOST_BUFF_BUY();
			case P_C_DEF.P_C_TOST_BOX_OPEN:               return new C_C_TOST_BOX_OPEN();
			case P_C_DEF.P_C_TOST_NEXTSTAGE:              return new C_C_TOST_NEXTSTAGE();
			case P_C_DEF.P_C_TOST_START:                  return new C_C_TOST_START();
			case P_C_DEF.P_C_TOST_END:                    return new C_C_TOST_END();
			case P_C_DEF.P_C_WS_MYINFO:                   return new C_C_WS_MYINFO();
			case P_C_DEF.P_C_WS_DCREATE_START:            return new C_C_WS_DCREATE_START();
			case P_C_DEF.P_C_WS_D_GET:                    return new C_C_WS_D_GET();
			case P_C_DEF.P_C_WS_D_GET_INSTANT:            return new C_C_WS_D_GET_INSTANT();
			case P_C_DEF.P_C_WS_D_STOP:                   return new C_C_WS_D_STOP();
			case P_C_DEF.P_C_WS_A_START:                  return new C_C_WS_A_START();
			case P_C_DEF.P_C_WS_A_GET:                    return new C_C_WS_A_GET();
			case P_C_DEF.P_C_WS_A_GET_INSTANT:            return new C_C_WS_A_GET_INSTANT();
			case P_C_DEF.P_C_WS_A_STOP:                   return new C_C_WS_A_STOP();
			case P_C_DEF.P_C_WS_CHAR_LIST:                return new C_C_WS_CHAR_LIST();
			case P_C_DEF.P_C_PLUNDER_INFO:                return new C_C_PLUNDER_INFO();
			case P_C_DEF.P_C_PLUNDER_OPP:                 return new C_C_PLUNDER_OPP();
			case P_C_DEF.P_C_PLUNDER_OPP_REFRESH:         return new C_C_PLUNDER_OPP_REFRESH();
			case P_C_DEF.P_C_PLUNDER_START:               return new C_C_PLUNDER_START();
			case P_C_DEF.P_C_PLUNDER_END:                 return new C_C_PLUNDER_END();
			case P_C_DEF.P_C_PLUNDER_GIVEUP:              return new C_C_PLUNDER_GIVEUP();
			case P_C_DEF.P_C_PLUNDER_LOG:                 return new C_C_PLUNDER_LOG();
			case P_C_DEF.P_C_PLUNDER_LOG_DETAIL_INFO:     return new C_C_PLUNDER_LOG_DETAIL_INFO();
			case P_C_DEF.P_C_PLUNDER_REBATTLE:            return new C_C_PLUNDER_REBATTLE();
			case P_C_DEF.P_C_PLUNDER_INIT_ATT_TIME:       return new C_C_PLUNDER_INIT_ATT_TIME();
			case P_C_DEF.P_C_PLUNDER_BUY_TICKET:          return new C_C_PLUNDER_BUY_TICKET();
			case P_C_DEF.P_C_BILL_CHECKTOSERVER:          return new C_C_BILL_CHECK_TOSERVER();
			case P_C_DEF.P_C_ADMIN_CREATEITEM:            return new C_C_ADMIN_CREATEITEM();
			case P_C_DEF.P_C_TEST:                        return new C_C_CHAR_UPGRADE();
		}
		return null;
	}
}
