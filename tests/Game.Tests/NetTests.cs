using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using Net;
using Net.Common.Data.Guild;
using Net.Common.Data.Interface;
using Net.Common.Data.PacketData.Mail;
using Net.Common.Data.PacketData.SYNC;
using Net.Common.Data.PacketData.Shop;
using Net.Common.Data.PacketData.Skill;
using Net.Common.Data.PacketData.TOST;
using Net.Common.Data.PacketData.UserConfig;
using Net.Common.Data.Packet_Client.Char;
using Net.Common.Data.Packet_Client.Data;
using Net.Common.Data.Packet_Client.Game;
using Net.Common.Data.Packet_Client.Guild;
using Net.Common.Data.Packet_Client.Login;
using Net.Common.Data.Packet_Client.TOST;
using Net.Common.Data.Packet_Client.UserConfig;
using Net.Common.Global;
using Net.Common.Packet;
using Net.Common.Proto.Sub;
using Net.Common.Utility;
using Net.NetFunction;
using Net.User.Character;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class NetTests : WorldTest
	{
		static CNetFunction Function
		{
			get { return CNetManager.Instance.NetFunction; }
		}

		/// <summary>A packet server on a free port, and the client pointed at it as the start scene does.</summary>
		static PacketServer StartServer()
		{
			PacketServer server = new PacketServer(0);
			// The packet server's port goes last; the address carries no port.
			ClientNetworkManager.Instance.Init("http://127.0.0.1", "127.0.0.1", "0", "127.0.0.1", server.Port.ToString());
			return server;
		}

		static T Body<T>(PacketServer server, int index)
		{
			// Requests are kept in arrival order, each with its decoded body.
			return (T)server.Player.Requests[index].Value;
		}

		static void Parse(P_S_DEF number, IPacketData body)
		{
			// Writes a reply as the server would, then feeds its bytes to Parsing as if they had
			// been received.
			CPacket_Send packet = new CPacket_Send((ushort)number);
			body.ToBuffer(ref packet);
			CNetManager.Instance.Parsing(new CPacket_Recv(packet.PacketNo, packet.ToArray()));
		}

		[Fact]
		public void RequestsGoOutWithTheirNumberAndBodyAndTheServerReadsThemBack()
		{
			using (PacketServer server = StartServer())
			{
				CNetManager.Instance.User.UUID = 9000000001;
				CNetManager.Instance.User.ConnectKey = 77;
				CNetManager.Instance.GuildManager.SetGuildInfo(new CGuildInfo { GUID = 7, AutoJoin = 1 });
				// Guild 7 takes members at once and guild 8 by application, so Guild_Join sends a
				// join for 7 and an apply for 8.
				CNetManager.Instance.GuildManager.SetGuildInfo(new CGuildInfo { GUID = 8, AutoJoin = 0 });

				Function.Login("player", "device", "g-token");
				Function.Guild_Create("용사들", "환영합니다", 1, "3/12/7");
				Function.GameStart(101, 1, 1, 2, 3, 4, 11, 12, 13, 14, ulong.MaxValue);
				Function.UserConfigUpdate_Pvp(42);
				Function.TOST_End(-5, 1, 2, 3, 21, 22, 300, -1);
				Function.Guild_Join(7);
				Function.Guild_Join(8);
				// Guild 9 is unknown and sends nothing: nine calls give eight requests.
				Function.Guild_Join(9);
				Function.Get_Version();
				Until(() => server.Player.Requests.Count == 8);

				// The numbers come in call order.
				Assert.Equal(new[] { 1, 14, 25, 39, 99, 17, 18, 2 }, server.Player.Requests.Select(r => (int)r.Key));
				C_C_LOGIN login = Body<C_C_LOGIN>(server, 0);
				Assert.Equal(9000000001UL, login.UserInfo.UUID);
				Assert.Equal(77U, login.UserInfo.ConnectKey);
				// Tokens not passed go out as empty strings.
				Assert.Equal(new[] { "player", "device", "g-token", "", "" }, new[] { login.ID, login.DUID, login.Google_Token, login.Apple_Token, login.Facebook_Token });
				C_C_GUILD_CREATE guild = Body<C_C_GUILD_CREATE>(server, 1);
				Assert.Equal(new[] { "용사들", "환영합니다", "3/12/7" }, new[] { guild.GuildName, guild.Notice, guild.Icon });
				Assert.Equal(1, guild.AutoJoin);
				C_C_GAME_START game = Body<C_C_GAME_START>(server, 2);
				Assert.Equal(101, game.SPID);
				// Full 64-bit values and negatives pass through unchanged.
				Assert.Equal(ulong.MaxValue, game.CUID_5);
				Assert.Equal(4, game.Buff_4);
				Assert.Equal(42, Body<C_C_USER_CONFIG_UPDATE>(server, 3).PVP_Rank);
				C_C_TOST_END tost = Body<C_C_TOST_END>(server, 4);
				Assert.Equal(-5, tost.Def_UUID);
				Assert.Equal(22, tost.CUID2);
				Assert.Equal(-1, tost.HP2);
				Assert.Equal(7, Body<C_C_GUILD_JOIN>(server, 5).GUID);
				Assert.Equal(8, Body<C_C_GUILD_APPLY>(server, 6).GUID);
				// Get_Version has no body.
				Assert.Null(server.Player.Requests[7].Value);
			}
		}

		[Fact]
		public void CharacterStatsGoOutOnlyAfterLoginForAKnownCharacterWhenTheyReach500AndChanged()
		{
			using (PacketServer server = StartServer())
			{
				CNetManager.Instance.User.IsLogin = false;
				CNetManager.Instance.User.SetChar(new CCharacter { CPID = 3, CUID = 555, Attack = 800, Defense = 10 });
				// Not logged in, so nothing goes out.
				Function.Char_Att_Def_Update(3, 900, 900);
				CNetManager.Instance.User.IsLogin = true;
				// Character 4 is not known, so nothing goes out.
				Function.Char_Att_Def_Update(4, 900, 900);
				// Neither value reaches 500, so nothing goes out.
				Function.Char_Att_Def_Update(3, 499, 499);
				// Both values reach 500 but match the character's, so nothing goes out.
				Function.Char_Att_Def_Update(3, 800, 10);
				// One value reaching 500 plus a change is enough; this is the only stats request.
				Function.Char_Att_Def_Update(3, 499, 500);
				// Get_Version marks the end: once two requests are in, every earlier call has been
				// handled.
				Function.Get_Version();
				Until(() => server.Player.Requests.Count == 2);

				Assert.Equal(P_C_DEF.P_C_CHAR_ATT_DEF_UPDATE, server.Player.Requests[0].Key);
				C_C_CHAR_ATT_DEF_UPDATE stats = Body<C_C_CHAR_ATT_DEF_UPDATE>(server, 0);
				Assert.Equal(new long[] { 555, 499, 500 }, new long[] { stats.CUID, stats.Attack, stats.Defense });
			}
		}

		[Fact]
		public void ParsingDecodesEachReplyIntoTheClassOfItsNumber()
		{
			Parse(P_S_DEF.P_S_SKILL_LEVEL_UP, new C_S_SKILL_LEVELUP { CUID = 31, SPID = 4001, SkillLevel = 3, MyGold = 700, UpdateTime = new DateTime(2026, 1, 2) });
			Parse(P_S_DEF.P_S_SKILL_POINT_CHARGE_ASK, new C_S_SKILL_POINT_CHARGE_COST { Cost = 150, MyCount = 2, MaxCount = 5 });
			C_S_TOST_GETRANK rank = new C_S_TOST_GETRANK();
			rank.RankList.Add(new C_SUB_TOST_RANK { Rank = 1, UUID = 31, Nick = "검사", GuildName = "", GuildIcon = "1/2/3", Stage = 12 });
			Parse(P_S_DEF.P_S_TOST_RANK, rank);
			Parse(P_S_DEF.P_S_SYNC_USER_IN, new C_S_USER_IN { UUID = 32, Nick = "궁수", GuildName = "", GuildIcon = "", X = 1.5f, Dir = -90f });
			Parse(P_S_DEF.P_S_SYNC_USER_MOVE, new C_S_USER_MOVE { UUID = 32, X = -3.25f, Y = 0.5f, Z = 1e6f, Dir = 180f });
			Parse(P_S_DEF.P_S_SYNC_USER_OUT, new C_S_USER_OUT { UUID = 33 });
			Parse(P_S_DEF.P_S_USER_CONFIG_LOAD, new C_S_USER_CONFIG_LOAD { Current_Chapter = 2, Day_SPID = 9, PVP_Rank = 17 });

			C_S_SKILL_LEVELUP level = CNetManager.Instance.GetReply<C_S_SKILL_LEVELUP>();
			Assert.Equal(new long[] { 31, 4001, 3, 700 }, new long[] { level.CUID, level.SPID, level.SkillLevel, level.MyGold });
			Assert.Equal(new DateTime(2026, 1, 2), level.UpdateTime);
			Assert.Equal(150, CNetManager.Instance.GetReply<C_S_SKILL_POINT_CHARGE_COST>().Cost);
			C_SUB_TOST_RANK first = CNetManager.Instance.GetReply<C_S_TOST_GETRANK>().RankList.Single();
			Assert.Equal(new[] { "검사", "1/2/3" }, new[] { first.Nick, first.GuildIcon });
			Assert.Equal(12, first.Stage);
			Assert.Equal(-90f, CNetManager.Instance.GetReply<C_S_USER_IN>().Dir);
			C_S_USER_MOVE move = CNetManager.Instance.GetReply<C_S_USER_MOVE>();
			Assert.Equal(new[] { -3.25f, 0.5f, 1e6f, 180f }, new[] { move.X, move.Y, move.Z, move.Dir });
			Assert.Equal(33, CNetManager.Instance.GetReply<C_S_USER_OUT>().UUID);
			// The loaded config becomes the user's, and UserConfigUpdate sends it back.
			Assert.Equal(17, CNetManager.Instance.User.UserConfig.PVP_Rank);
			// The user's config is the parsed reply itself.
			Assert.Same(CNetManager.Instance.GetReply<C_S_USER_CONFIG_LOAD>(), CNetManager.Instance.User.UserConfig);

			// A number with no reply body here, or no packet at all, is passed over.
			CNetManager.Instance.Parsing(new CPacket_Recv((ushort)P_S_DEF.P_S_GOLD_CHARGE, new byte[] { 1, 2 }));
			CNetManager.Instance.Parsing(null);
		}

		[Fact]
		public void ListsReadTheirCountThenThatManyEntriesAndNothingForZeroOrLess()
		{
			CPacket_Send packet = new CPacket_Send((ushort)P_S_DEF.P_S_MAIL_LIST);
			// Counts are shorts; a zero or negative count reads nothing after it.
			packet.AddShort(0);
			packet.AddShort(-2);
			packet.AddShort(2);
			new C_SUB_MAIL_LIST { MailID = 1, IPID = 1001, ItemCount = 3 }.ToBuffer(ref packet);
			new C_SUB_MAIL_LIST { MailID = 2, IPID = 2001, ItemCount = 1 }.ToBuffer(ref packet);
			packet.AddInt(12345);
			CPacket_Recv read = new CPacket_Recv(packet.PacketNo, packet.ToArray());

			C_S_MAIL_LIST list = new C_S_MAIL_LIST();
			list.FromBuffer(ref read);
			list.FromBuffer(ref read);
			// After 0 and -2 the list is empty and the read position sits on the third count.
			Assert.Empty(list.MailDataList);
			list.FromBuffer(ref read);
			Assert.Equal(new long[] { 1, 2 }, list.MailDataList.Select(m => m.MailID));
			Assert.Equal(3, list.MailDataList[0].ItemCount);
			// The trailing int reads back intact, so the two entries consumed exactly their own
			// bytes.
			Assert.Equal(12345, read.GetInt());
		}

		[Fact]
		public void TheWorkerThreadCarriesRequestsAndTheMainThreadGetsTheReplies()
		{
			using (PacketServer server = StartServer())
			{
				// The reply held before the request; the new reply replaces it.
				C_S_SHOP_LIST before = CNetManager.Instance.GetReply<C_S_SHOP_LIST>();
				Function.Get_ShopList();
				Assert.True(SpinWait.SpinUntil(() => server.Player.Requests.Count == 1, 5000));
				// The pause gives the reply time to reach the queue, so the check below shows it
				// waiting, not late.
				Thread.Sleep(50);
				// The reply waits in the queue until a frame hands it to Parsing.
				Assert.Same(before, CNetManager.Instance.GetReply<C_S_SHOP_LIST>());
				Until(() => CNetManager.Instance.GetReply<C_S_SHOP_LIST>() != before);

				C_SUB_SHOP_LIST_DATA goods = CNetManager.Instance.GetReply<C_S_SHOP_LIST>().ShopData_List[1];
				// Shop entry 1 as the server sets it: 5 of item 2001 for 100 cash, not sold out.
				Assert.Equal(new[] { 2001, 100, (int)DEF_WEALTH.CASH, 5, 0 }, new[] { goods.IPID, goods.SellPrice, goods.Wealth_Type, goods.ItemCount, goods.SoldOut });

				C_S_SHOP_BUY bought = CNetManager.Instance.GetReply<C_S_SHOP_BUY>();
				Function.Shop_Buy(goods.ShopType, goods.Slot, goods.IPID);
				// The same slot is bought twice: the first buy succeeds, the second finds it sold
				// out.
				Function.Shop_Buy(goods.ShopType, goods.Slot, goods.IPID);
				Until(() => server.Player.Requests.Count == 3);
				// Each reply replaces the last, so the test waits for two changes to see both.
				Until(() => CNetManager.Instance.GetReply<C_S_SHOP_BUY>() != bought);
				bought = CNetManager.Instance.GetReply<C_S_SHOP_BUY>();
				Until(() => CNetManager.Instance.GetReply<C_S_SHOP_BUY>() != bought);
				Assert.Equal((byte)DEF_SHOP.RESULT_SUCCESS, bought.Result);
				Assert.Equal(900, bought.MyCoin);
				Assert.Equal((byte)DEF_SHOP.RESULT_SOLDOUT, CNetManager.Instance.GetReply<C_S_SHOP_BUY>().Result);
			}
		}

		[Fact]
		public void ARequestThatGetsNoReplyIsDroppedAndTheThreadGoesOn()
		{
			List<string> warnings = new List<string>();
			// Warnings come from the worker thread, hence the lock.
			Application.LogCallback log = (text, stack, type) => { if (type == LogType.Warning) lock (warnings) warnings.Add(text); };
			Application.logMessageReceived += log;
			try
			{
				int port;
				// A server opened and closed at once gives a port no one listens on.
				using (PacketServer gone = new PacketServer(0))
					port = gone.Port;
				ClientNetworkManager.Instance.Init("http://127.0.0.1", "127.0.0.1", "0", "127.0.0.1", port.ToString());
				Function.StaminaUpdate();
				// The lost reply to packet 8, the stamina update, is logged as a warning.
				Until(() => { lock (warnings) return warnings.Any(w => w.StartsWith("Packet 8 got no reply")); });

				using (PacketServer server = StartServer())
				{
					C_S_MAIL_LIST before = CNetManager.Instance.GetReply<C_S_MAIL_LIST>();
					Function.Admin_CreateItem(3001, 2);
					Function.GetMailList();
					// The item created first shows in the mail list requested after it, so the
					// thread went on and kept the order.
					Until(() => CNetManager.Instance.GetReply<C_S_MAIL_LIST>() != before);
					Assert.Equal(3001, CNetManager.Instance.GetReply<C_S_MAIL_LIST>().MailDataList.Single().IPID);
				}
			}
			finally
			{
				Application.logMessageReceived -= log;
			}
		}

		[Fact]
		public void MakeHashStringIsTheBase64OfTheMD5OfTheUtf8Text()
		{
			Assert.Equal("kAFQmDzST7DWlj99KOF/cg==", Function.MakeHashString("abc"));
			Assert.Equal("UrjFSrTqZy7mzf3+8KMdtA==", Function.MakeHashString("한글"));
			// Empty text still gives a hash, the same one a missing table file gives below.
			Assert.Equal("1B2M2Y8AsgTpgAmY7PhCfg==", Function.MakeHashString(""));
		}

		[Fact]
		public void CheckDataHashInfoSendsTheTypeWithTheHashOfItsTableFile()
		{
			CDataBuffer table = new CDataBuffer();
			new SpawnCondition { ID = 5, SpawnType = SPAWN_TYPE.TIMER, Value = new[] { 1f, 2f, 3f, 4f, 5f } }.ToBuffer(ref table);
			// The file goes where CheckDataHashInfo looks for this table, under this name.
			string file = Path.Combine(Application.persistentDataPath, "SpawnCondition.bin");
			File.WriteAllBytes(file, table.ToArray());
			try
			{
				using (PacketServer server = StartServer())
				{
					Function.CheckDataHashInfo((byte)DATA_HASH_DEF.SPAWN_CONDITION_PROTO_HASH);
					Function.CheckDataHashInfo((byte)DATA_HASH_DEF.ITEM_PROTO_HASH);
					Until(() => server.Player.Requests.Count == 2);

					C_C_DATA_HASH_INFO spawn = Body<C_C_DATA_HASH_INFO>(server, 0);
					Assert.Equal(19, spawn.Hash_Type);
					// The hash covers the file's bytes exactly as written.
					Assert.Equal(Convert.ToBase64String(MD5.HashData(table.ToArray())), spawn.Hash);
					// No ItemProto.bin yet: the hash of nothing.
					Assert.Equal("1B2M2Y8AsgTpgAmY7PhCfg==", Body<C_C_DATA_HASH_INFO>(server, 1).Hash);
				}
			}
			finally
			{
				// Removed even on failure so that no other test sees the table.
				File.Delete(file);
			}
		}

		[Fact]
		public void CompressGivesRawDeflateThatDecompressGivesBack()
		{
			byte[] data = new byte[40 * 1024];
			// (i % 7) * (i / 1000) gives zeros for the first 1000 bytes, then runs repeating every
			// 7 whose step grows each thousand. The most is 6 * 40 = 240, so the byte cast never
			// wraps.
			for (int i = 0; i < data.Length; i++)
				data[i] = (byte)(i % 7 * (i / 1000));

			byte[] packed = CUtil.Instance.Compress(data);
			// Repetitive input must shrink below a quarter of its size.
			Assert.True(packed.Length < data.Length / 4);
			Assert.Equal(data, CUtil.Instance.Decompress(packed));
			// Empty input comes back empty.
			Assert.Empty(CUtil.Instance.Decompress(CUtil.Instance.Compress(new byte[0])));
		}

		[Fact]
		public void TableRecordsWriteAndReadBackThroughADataBuffer()
		{
			CDataBuffer buffer = new CDataBuffer();
			new SpawnCondition { ID = -7, SpawnType = SPAWN_TYPE.DEATH_RATE, Range = CONDITION_RANGE.INTER_RANGE, Value = new[] { 0.5f, -1f, 0f, 3e8f, 2f } }.ToBuffer(ref buffer);
			new CItemUpgradeProto_Sub { IPID = 1001, Count = 12 }.ToBuffer(ref buffer);
			new CItemProto_Weapon { PAttack = 120, SkillEffect = 9, PartsTableLinkNumber2 = -4 }.ToBuffer(ref buffer);
			new CItemProto_Armor { MDefense = 33, OptionID5 = 5 }.ToBuffer(ref buffer);
			new CItemProto_Accessory { HP = 250 }.ToBuffer(ref buffer);
			new CItemProto_ETC { ExtType = 2 }.ToBuffer(ref buffer);
			new CItemProto_Rune { MaxSocket = 3 }.ToBuffer(ref buffer);
			new CItemProto_Ext().ToBuffer(ref buffer);
			// A last byte after the records shows that each read takes exactly its own bytes.
			buffer.AddByte(0xAB);

			// Records read back in the order they were written.
			CDataBuffer read = new CDataBuffer(buffer.ToArray());
			SpawnCondition spawn = new SpawnCondition();
			spawn.FromBuffer(ref read);
			Assert.Equal(-7, spawn.ID);
			Assert.Equal(SPAWN_TYPE.DEATH_RATE, spawn.SpawnType);
			Assert.Equal(CONDITION_RANGE.INTER_RANGE, spawn.Range);
			Assert.Equal(new[] { 0.5f, -1f, 0f, 3e8f, 2f }, spawn.Value);
			CItemUpgradeProto_Sub upgrade = new CItemUpgradeProto_Sub();
			upgrade.FromBuffer(ref read);
			Assert.Equal(1001, upgrade.IPID);
			Assert.Equal(12, upgrade.Count);
			CItemProto_Weapon weapon = new CItemProto_Weapon();
			weapon.FromBuffer(ref read);
			Assert.Equal(new int[] { 120, 9, -4 }, new int[] { weapon.PAttack, weapon.SkillEffect, weapon.PartsTableLinkNumber2 });
			CItemProto_Armor armor = new CItemProto_Armor();
			armor.FromBuffer(ref read);
			Assert.Equal(new int[] { 33, 5 }, new int[] { armor.MDefense, armor.OptionID5 });
			CItemProto_Accessory accessory = new CItemProto_Accessory();
			accessory.FromBuffer(ref read);
			Assert.Equal(250, accessory.HP);
			CItemProto_ETC etc = new CItemProto_ETC();
			etc.FromBuffer(ref read);
			Assert.Equal(2, etc.ExtType);
			CItemProto_Rune rune = new CItemProto_Rune();
			rune.FromBuffer(ref read);
			Assert.Equal(3, rune.MaxSocket);
			// An item with no record of its kind writes and reads its flag byte alone.
			new CItemProto_Ext().FromBuffer(ref read);
			Assert.Equal(0xAB, read.GetByte());
		}
	}
}
