// Stand-in for the guild part of the packet server: the guilds it keeps (three to start with, and
// those the player makes), their members and the players asking to join them, what each guild
// request changes and the result code it answers with.
using System;
using System.Collections.Generic;
using Net.Common.Data.Guild;
using Net.Common.Data.Interface;
using Net.Common.Data.PacketData.Guild;
using Net.Common.Data.Packet_Client.Guild;
using Net.Common.Global;

public partial class PacketPlayer
{
	const short GuildMaxMembers = 50;
	/// <summary>The hero the player shows in a guild: the account's leading hero.</summary>
	byte GuildHero
	{
		get { return (byte)Account.LeaderHero; }
	}
	const byte GuildFail = 1;
	const byte GuildNotMaster = 2;
	const byte GuildNone = 3;

	/// <summary>The guilds, each with its members (the first is its master).</summary>
	readonly List<CGuildInfo> guilds = new List<CGuildInfo>
	{
		NewGuild(1, "Knights", "Be kind", "3/12/7", 1, GuildMember(101, "Arthur", 1), GuildMember(102, "Lancelot", 2)),
		NewGuild(2, "Round Table", "Ask first", "3/12/7", 0, GuildMember(201, "Merlin", 2)),
		NewGuild(3, "Night Owls", "We meet at night", "3/12/7", 1, GuildMember(301, "Nyx", 1)),
	};
	/// <summary>The players asking to join a guild, by its id.</summary>
	readonly Dictionary<short, List<CGuildMember>> applicants = new Dictionary<short, List<CGuildMember>>();
	short nextGuild = 4;

	/// <summary>A guild request (numbers 13 to 24) and its answer.</summary>
	IPacketData Guild(P_C_DEF number, IPacketData body)
	{
		switch (number)
		{
			case P_C_DEF.P_C_GUILD_LIST:
			{
				string key = ((C_C_GUILD_LIST)body).SearchKey;
				C_S_GUILD_LIST list = new C_S_GUILD_LIST();
				list.GuildList.AddRange(guilds.FindAll(g => g.GuildName.IndexOf(key, StringComparison.OrdinalIgnoreCase) >= 0));
				return list;
			}
			case P_C_DEF.P_C_GUILD_CREATE:
			{
				C_C_GUILD_CREATE create = (C_C_GUILD_CREATE)body;
				C_S_GUILD_CREATE made = new C_S_GUILD_CREATE();
				if (GuildOf(create.UserInfo.UUID) != null)
					made.Result = (byte)P_GUILD_CREATE_RESULT.RESULT_JOINEDGUILD;
				else if (string.IsNullOrEmpty(create.GuildName))
					made.Result = (byte)P_GUILD_CREATE_RESULT.RESULT_FAIL;
				else if (guilds.Exists(g => string.Equals(g.GuildName, create.GuildName, StringComparison.OrdinalIgnoreCase)))
					made.Result = (byte)P_GUILD_CREATE_RESULT.RESULT_NAMEDUP;
				else
				{
					made.Guild = NewGuild(nextGuild++, create.GuildName, create.Notice, create.Icon, create.AutoJoin, GuildMember(create.UserInfo.UUID, nick, GuildHero));
					guilds.Add(made.Guild);
					Withdraw(create.UserInfo.UUID);
				}
				return made;
			}
			case P_C_DEF.P_C_GUILD_LEAVE:
			{
				ulong me = ((C_C_GUILD_LEAVE)body).UserInfo.UUID;
				CGuildInfo guild = GuildOf(me);
				if (guild == null)
					return new C_S_GUILD_LEAVE { Result = (byte)P_GUILD_LEAVE_RESULT.RESULT_GUILD_NONE };
				if (guild.LeaderUUID == me)
					return new C_S_GUILD_LEAVE { Result = (byte)P_GUILD_LEAVE_RESULT.RESULT_MASTER };
				RemoveMember(guild, me);
				return new C_S_GUILD_LEAVE { Result = (byte)P_GUILD_LEAVE_RESULT.RESULT_SUCCESS };
			}
			case P_C_DEF.P_C_GUILD_KICK:
			{
				C_C_GUILD_KICK kick = (C_C_GUILD_KICK)body;
				CGuildInfo guild;
				byte result = MasterCheck(kick.UserInfo.UUID, out guild);
				if (result == 0 && (kick.DestUUID == kick.UserInfo.UUID || !RemoveMember(guild, kick.DestUUID)))
					result = GuildFail;
				return new C_S_GUILD_KICK { Result = result };
			}
			case P_C_DEF.P_C_GUILD_JOIN:
			case P_C_DEF.P_C_GUILD_APPLY:
			{
				bool join = number == P_C_DEF.P_C_GUILD_JOIN;
				JoinTarget(body, out ulong me, out short id);
				CGuildInfo guild = guilds.Find(g => g.GUID == id);
				List<CGuildMember> asking = guild == null ? null : Applicants(guild.GUID);
				byte result;
				if (GuildOf(me) != null)
					result = (byte)P_GUILD_JOIN_RESULT.RESULT_JOINEDGUILD;
				else if (guild == null)
					result = (byte)P_GUILD_JOIN_RESULT.RESULT_NO_GUID;
				else if (join && (guild.AutoJoin != 1 || guild.MemberCount >= guild.MaxMemberCount))
					result = GuildFail;
				else if (!join && asking.Exists(m => m.UUID == me))
					result = (byte)P_GUILD_APPLY_RESULT.RESULT_ALREADY_APPLY;
				else
				{
					result = 0;
					if (join)
					{
						AddMember(guild, GuildMember(me, nick, GuildHero));
						Withdraw(me);
					}
					else
						asking.Add(GuildMember(me, nick, GuildHero));
				}
				return join ? (IPacketData)new C_S_GUILD_JOIN { Result = result } : new C_S_GUILD_APPLY { Result = result };
			}
			case P_C_DEF.P_C_GUILD_MASTER_CHANGE:
			{
				C_C_GUILD_MASTERCHANGE change = (C_C_GUILD_MASTERCHANGE)body;
				CGuildInfo guild;
				byte result = MasterCheck(change.UserInfo.UUID, out guild);
				CGuildMember member = result == 0 ? guild.MemberList.Find(m => m.UUID == change.DestUUID) : null;
				if (result == 0 && member == null)
					result = (byte)P_GUILD_MASTERCHANGE_RESULT.RESULT_NO_MEMBER;
				else if (member != null)
				{
					guild.LeaderUUID = member.UUID;
					guild.LeaderName = member.Nick;
				}
				return new C_S_GUILD_MASTERCHANGE { Result = result };
			}
			case P_C_DEF.P_C_GUILD_SETTING:
			{
				C_C_GUILD_SETTING setting = (C_C_GUILD_SETTING)body;
				CGuildInfo guild;
				byte result = MasterCheck(setting.UserInfo.UUID, out guild);
				if (result == 0)
				{
					guild.Notice = setting.Notice;
					guild.AutoJoin = setting.AutoJoin;
					guild.Icon = setting.Icon;
				}
				return new C_S_GUILD_SETTING { Result = result };
			}
			case P_C_DEF.P_C_GUILD_ACCEPT:
			{
				C_C_GUILD_ACCEPT accept = (C_C_GUILD_ACCEPT)body;
				CGuildInfo guild;
				byte result = MasterCheck(accept.UserInfo.UUID, out guild);
				CGuildMember member = result == 0 ? Applicants(guild.GUID).Find(m => m.UUID == accept.DestUUID) : null;
				if (result == 0 && GuildOf(accept.DestUUID) != null)
					result = (byte)P_GUILD_ACCEPT_RESULT.RESULT_DEST_HAVE_GUILD;
				else if (result == 0 && member == null)
					result = GuildFail;
				else if (result == 0)
				{
					Withdraw(member.UUID);
					member.JoinTime = DateTime.Now;
					AddMember(guild, member);
				}
				return new C_S_GUILD_ACCEPT { Result = result };
			}
			case P_C_DEF.P_C_GUILD_INFO:
			{
				CGuildInfo guild = GuildOf(((C_C_GUILD_INFO)body).UserInfo.UUID);
				C_S_GUILD_INFO info = new C_S_GUILD_INFO { Result = (byte)P_GUILD_INFO_RESULT.RESULT_NO_GUILD };
				if (guild != null)
				{
					info.Result = (byte)P_GUILD_INFO_RESULT.RESULT_SUCCESS;
					info.Guild = guild;
					info.RequestList.AddRange(Applicants(guild.GUID));
				}
				return info;
			}
			case P_C_DEF.P_C_GUILD_APPLY_LIST:
			{
				ulong me = ((C_C_GUILD_APPLYLIST)body).UserInfo.UUID;
				C_S_GUILD_APPLYLIST list = new C_S_GUILD_APPLYLIST();
				list.GuildList.AddRange(guilds.FindAll(g => Applicants(g.GUID).Exists(m => m.UUID == me)));
				return list;
			}
			case P_C_DEF.P_C_GUILD_APPLY_CANCEL:
			{
				C_C_GUILD_APPLYCANCEL cancel = (C_C_GUILD_APPLYCANCEL)body;
				byte result;
				if (!guilds.Exists(g => g.GUID == cancel.GUID))
					result = (byte)P_GUILD_APPLY_CANCEL_RESULT.RESULT_NO_GUILD;
				else if (Applicants(cancel.GUID).RemoveAll(m => m.UUID == cancel.UserInfo.UUID) == 0)
					result = (byte)P_GUILD_APPLY_CANCEL_RESULT.RESULT_NO_APPLY;
				else
					result = (byte)P_GUILD_APPLY_CANCEL_RESULT.RESULT_SUCCESS;
				return new C_S_GUILD_APPLYCANCEL { Result = result };
			}
		}
		return null;
	}

	/// <summary>Who asks to join (or to be accepted), and which guild.</summary>
	static void JoinTarget(IPacketData body, out ulong player, out short guild)
	{
		C_C_GUILD_JOIN join = body as C_C_GUILD_JOIN;
		C_C_GUILD_APPLY apply = body as C_C_GUILD_APPLY;
		player = join != null ? join.UserInfo.UUID : apply.UserInfo.UUID;
		guild = join != null ? join.GUID : apply.GUID;
	}

	static CGuildInfo NewGuild(short id, string name, string notice, string icon, byte autoJoin, params CGuildMember[] members)
	{
		CGuildInfo guild = new CGuildInfo { GUID = id, GuildName = name, Notice = notice, Icon = icon, AutoJoin = autoJoin, MaxMemberCount = GuildMaxMembers };
		guild.LeaderUUID = members[0].UUID;
		guild.LeaderName = members[0].Nick;
		foreach (CGuildMember member in members)
			AddMember(guild, member);
		return guild;
	}

	static CGuildMember GuildMember(ulong id, string name, byte hero)
	{
		return new CGuildMember { UUID = id, Nick = name, CPID = hero, JoinTime = DateTime.Now };
	}

	static void AddMember(CGuildInfo guild, CGuildMember member)
	{
		guild.MemberList.Add(member);
		guild.MemberCount = (short)guild.MemberList.Count;
	}

	static bool RemoveMember(CGuildInfo guild, ulong id)
	{
		bool removed = guild.MemberList.RemoveAll(m => m.UUID == id) > 0;
		guild.MemberCount = (short)guild.MemberList.Count;
		return removed;
	}

	CGuildInfo GuildOf(ulong player)
	{
		return guilds.Find(g => g.MemberList.Exists(m => m.UUID == player));
	}

	List<CGuildMember> Applicants(short guild)
	{
		List<CGuildMember> list;
		if (!applicants.TryGetValue(guild, out list))
			applicants[guild] = list = new List<CGuildMember>();
		return list;
	}

	/// <summary>A player in a guild asks to join no other.</summary>
	void Withdraw(ulong player)
	{
		foreach (List<CGuildMember> list in applicants.Values)
			list.RemoveAll(m => m.UUID == player);
	}

	/// <summary>0 for the master of a guild; else why the master's act is refused (the same codes for every act).</summary>
	byte MasterCheck(ulong player, out CGuildInfo guild)
	{
		guild = GuildOf(player);
		if (guild == null)
			return GuildNone;
		return guild.LeaderUUID == player ? (byte)0 : GuildNotMaster;
	}
}
