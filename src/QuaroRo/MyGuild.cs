using System.Collections.Generic;
using Net.Common.Data.Guild;
using Net.Common.Data.Interface;
using Net.Common.Data.PacketData.Guild;

namespace QuaroRo
{
	/// <summary>
	/// The player's guild and the guilds shown to the player: the ones recommended (as the packet
	/// server lists them) and the ones the player asked to join, and the one picked to look at.
	/// Requests go to the packet server; what they change is read from its replies.
	/// </summary>
	public class MyGuild
	{
		/// <summary>The message a refused request shows when its result code has none of its own.</summary>
		const int CouldNotMessage = 538;

		/// <summary>The message each refusal shows, by the reply and its result code.</summary>
		static readonly Dictionary<System.Type, int[]> s_refusals = new Dictionary<System.Type, int[]>
		{
			{ typeof(C_S_GUILD_CREATE),       new[] { 0, CouldNotMessage, 534, 531 } },
			{ typeof(C_S_GUILD_LEAVE),        new[] { 0, CouldNotMessage, 536, 524 } },
			{ typeof(C_S_GUILD_KICK),         new[] { 0, CouldNotMessage, 535, 524 } },
			{ typeof(C_S_GUILD_JOIN),         new[] { 0, CouldNotMessage, 532, 531 } },
			{ typeof(C_S_GUILD_APPLY),        new[] { 0, CouldNotMessage, 532, 531, 539 } },
			{ typeof(C_S_GUILD_MASTERCHANGE), new[] { 0, CouldNotMessage, 535, 524, 537 } },
			{ typeof(C_S_GUILD_SETTING),      new[] { 0, CouldNotMessage, 535, 524 } },
			{ typeof(C_S_GUILD_ACCEPT),       new[] { 0, CouldNotMessage, 535, 524, 523 } },
			{ typeof(C_S_GUILD_INFO),         new[] { 0, CouldNotMessage, CouldNotMessage, 524 } },
			{ typeof(C_S_GUILD_APPLYCANCEL),  new[] { 0, CouldNotMessage, 522, 532 } },
		};

		private List<Guild> m_pRequestGuildList = new List<Guild>();
		private List<Guild> m_pRecommandGuildList = new List<Guild>();

		public Guild MyGuildInfor { get; private set; }
		public Guild SelectedGuildInfor { get; private set; }

		public List<Guild> RequestGuildList
		{
			get { return m_pRequestGuildList; }
		}

		public List<Guild> RecommandGuildList
		{
			get { return m_pRecommandGuildList; }
		}

		public bool IsGuildMaster
		{
			get { return MyGuildInfor != null && MyGuildInfor.DBInfor.MasterUID == IContents.Account.UID; }
		}

		/// <summary>The player's guild as the guild's tables hold it: its row, then its members and requests.</summary>
		public void SetMyGuild(SGuildDb p_guild, List<SGuildMemberDb> p_memberList)
		{
			Guild guild = new Guild();
			guild.SetDBInfor(p_guild);
			guild.SetMemberList(p_memberList);
			MyGuildInfor = guild;
		}

		/// <summary>A guild the player has just made: the player is its master and first member.</summary>
		public void SetCreatedGuild(SGuildDb p_guild)
		{
			Guild guild = new Guild();
			guild.SetDBInfor(p_guild);
			guild.AddMemberSelf();
			MyGuildInfor = guild;
		}

		/// <summary>
		/// The guilds the packet server lists: they are recommended to the player, and the packet
		/// layer keeps them to join one.
		/// </summary>
		public void SetRecommandGuildList(IList<CGuildInfo> p_list)
		{
			FillGuildList(m_pRecommandGuildList, p_list);
		}

		/// <summary>The guilds the player has asked to join, as the packet server lists them.</summary>
		public void SetRequestGuildList(IList<CGuildInfo> p_list)
		{
			FillGuildList(m_pRequestGuildList, p_list);
		}

		static void FillGuildList(List<Guild> p_guilds, IList<CGuildInfo> p_list)
		{
			p_guilds.Clear();
			for (int i = 0; i < p_list.Count; i++)
			{
				Net.CNetManager.Instance.GuildManager.SetGuildInfo(p_list[i]);
				Guild guild = new Guild();
				guild.SetDBInfor(p_list[i]);
				guild.Order = i;
				p_guilds.Add(guild);
			}
		}

		/// <summary>Asks to join a recommended guild (or, where its master accepts each player, to be accepted).</summary>
		public void RequestJoinGuild(int p_order)
		{
			Guild guild = FindRecommandGuildInfor(p_order);
			if (guild == null)
				return;
			Net.CNetManager.Instance.NetFunction.Guild_Join((short)guild.DBInfor.GUID);
		}

		public Guild FindRecommandGuildInfor(int p_order)
		{
			return p_order >= 0 && p_order < m_pRecommandGuildList.Count ? m_pRecommandGuildList[p_order] : null;
		}

		public Guild FindRequestGuildInfor(int p_order)
		{
			return p_order >= 0 && p_order < m_pRequestGuildList.Count ? m_pRequestGuildList[p_order] : null;
		}

		/// <summary>Picks a recommended guild to look at: its information window opens.</summary>
		public void ShowGuildInfor(int p_order)
		{
			SelectedGuildInfor = FindRecommandGuildInfor(p_order);
			Flow(IronInterface.HandlerType.LobbyScene_Guild_Information_Window, IronEvent.SHOW_GUILD_INFORMATION_WINDOW);
		}

		/// <summary>The master accepts a player who asked to join.</summary>
		public void OnAcceptGuildMember(long p_accountKey)
		{
			if (MyGuildInfor == null)
				return;
			GuildMember member = MyGuildInfor.FindRequestMember(p_accountKey);
			if (member == null)
				return;
			Net.CNetManager.Instance.NetFunction.Guild_Accept((ulong)p_accountKey);
		}

		private System.DateTime m_stMercenaryTime;

		/// <summary>The player's hero lent to the guild as its mercenary (null for none), and the hero picked to lend.</summary>
		public Heroine MyMercenary { get; private set; }
		public int SelectedChampionNumber { get; private set; }
		/// <summary>The gold the lent hero has earned: for being lent, and for the hours it has been.</summary>
		public int MercenaryRewardGold { get; private set; }
		public int MercenaryTimeRewardGold { get; private set; }

		/// <summary>How long the hero has been lent, by the server's clock.</summary>
		public System.TimeSpan MercenaryGabTimer
		{
			get { return MonoSingletonWithCreateDontDestory<ServerTimeManager>.Instance.Now - m_stMercenaryTime; }
		}

		/// <summary>The player takes back the request to join the guild asked first.</summary>
		public void CancelGuildRequest()
		{
			if (m_pRequestGuildList.Count == 0)
				return;
			Net.CNetManager.Instance.NetFunction.Guild_ApplyCancel((short)m_pRequestGuildList[0].DBInfor.GUID);
		}

		public void OnKickMember(long p_accountKey)
		{
			GuildMember member = MyGuildInfor == null ? null : MyGuildInfor.FindMember(p_accountKey);
			if (member == null)
				return;
			Net.CNetManager.Instance.NetFunction.Guild_Kick((ulong)p_accountKey);
		}

		/// <summary>The master hands the guild to that member.</summary>
		public void OnDelegationGuildMaster(long p_accountKey)
		{
			if (MyGuildInfor == null || MyGuildInfor.FindMember(p_accountKey) == null)
				return;
			Net.CNetManager.Instance.NetFunction.Guild_MasterChange((ulong)p_accountKey);
		}

		/// <summary>The master turns down a player who asked to join (the packets have no refusal: the request is dropped).</summary>
		public void OnRejectGuildMember(long p_accountKey)
		{
			GuildMember member = MyGuildInfor == null ? null : MyGuildInfor.FindRequestMember(p_accountKey);
			if (member != null)
				MyGuildInfor.RemoveRequestMember(member);
		}

		public void OnOpenMercenaryWindow()
		{
			Flow(IronInterface.HandlerType.LobbyScene_Guild_Mercenary_Window, IronEvent.SHOW_GUILD_MERCENARY_WINDOW);
		}

		/// <summary>The window that makes a guild opens (the recommended guilds close).</summary>
		public void OnTryCreateGuild()
		{
			Flow(IronInterface.HandlerType.LobbyScene_Guild_Recommand_Window, IronEvent.SHOW_GUILD_CREATE_WINDOW);
			Flow(IronInterface.HandlerType.LobbyScene_Guild_Create_Window, IronEvent.SHOW_GUILD_CREATE_WINDOW);
		}

		/// <summary>The packet server is asked for the guilds to recommend.</summary>
		public void RefreshRecommandGuildList()
		{
			Net.CNetManager.Instance.NetFunction.GetGuildList();
		}

		/// <summary>The master changes the guild's notice and how players join it.</summary>
		public void SetChangedGuildInformation(string p_notice, byte p_autoJoin)
		{
			if (MyGuildInfor == null)
				return;
			Net.CNetManager.Instance.NetFunction.Guild_Setting(p_notice, p_autoJoin, MyGuildInfor.DBInfor.Icon);
		}

		/// <summary>The hero at that place of the hero list is picked to lend: the player is asked to confirm.</summary>
		public void SetMyMercenary(int p_order)
		{
			SelectedChampionNumber = p_order;
			Flow(IronInterface.HandlerType.Common_Guild_Mercenary_Heroine_MsgBox, IronEvent.SHOW_MESSAGE_BOX_GUILD_MERCENARY);
		}

		/// <summary>The player confirmed: the picked hero is lent from now on.</summary>
		public void SetMyMercenaryFeedback()
		{
			Heroine heroine = IContents.MyHero.GetVisualHeroine(SelectedChampionNumber);
			if (heroine == null)
				return;
			MyMercenary = heroine;
			m_stMercenaryTime = MonoSingletonWithCreateDontDestory<ServerTimeManager>.Instance.Now;
			Flow(IronInterface.HandlerType.LobbyScene_Guild_Mercenary_Window, IronEvent.UPDATE_GUILD_MERCENARY_INFOR);
		}

		/// <summary>The lent hero comes back, with the gold it earned.</summary>
		public void RemoveMyMercenary()
		{
			if (MyMercenary == null)
				return;
			UpdateRegGoldValue();
			IContents.Account.MyGold += MercenaryRewardGold + MercenaryTimeRewardGold;
			MyMercenary = null;
			Flow(IronInterface.HandlerType.LobbyScene_Guild_Mercenary_Window, IronEvent.UPDATE_GUILD_MERCENARY_INFOR);
		}

		/// <summary>The gold the lent hero has earned so far: the global data's gold for lending it, and for each whole hour.</summary>
		public void UpdateRegGoldValue()
		{
			ResGlobalData data = ResourceManager.instance.GetGlobalData();
			MercenaryRewardGold = MyMercenary == null ? 0 : data.MercenaryRegGold;
			MercenaryTimeRewardGold = MyMercenary == null ? 0 : (int)MercenaryGabTimer.TotalHours * data.MercenaryHourGold;
		}

		/// <summary>
		/// A reply of the packet server to a guild request (other replies pass by): the guilds
		/// listed, the player's guild, or what became of a request. A refused request tells the
		/// player why; a done one is followed by what it changed.
		/// </summary>
		public void ReadReply(IPacketData p_reply)
		{
			switch (p_reply)
			{
				case C_S_GUILD_LIST list:
					SetRecommandGuildList(list.GuildList);
					Flow(IronInterface.HandlerType.LobbyScene_Guild_Recommand_Window, IronEvent.SHOW_RECOMMAND_GUILD_WINDOW);
					break;

				case C_S_GUILD_APPLYLIST applied:
					SetRequestGuildList(applied.GuildList);
					Flow(IronInterface.HandlerType.LobbyScene_Guild_Recommand_Window, IronEvent.UPDATE_REQUEST_GUILD_LIST);
					break;

				case C_S_GUILD_INFO info:
					if (Refused(info, info.Result))
						return;
					List<SGuildMemberDb> members = new List<SGuildMemberDb>();
					foreach (CGuildMember member in info.Guild.MemberList)
						members.Add(ToMemberRow(member, true));
					foreach (CGuildMember member in info.RequestList)
						members.Add(ToMemberRow(member, false));
					SetMyGuild(ToGuildRow(info.Guild), members);
					SelectedGuildInfor = MyGuildInfor;
					Flow(IronInterface.HandlerType.LobbyScene_Guild_Information_Window, IronEvent.SHOW_GUILD_INFORMATION_WINDOW);
					break;

				case C_S_GUILD_CREATE create:
					if (Refused(create, create.Result))
						return;
					SetCreatedGuild(ToGuildRow(create.Guild));
					SelectedGuildInfor = MyGuildInfor;
					Flow(IronInterface.HandlerType.LobbyScene_Guild_Recommand_Window, IronEvent.SUCCESS_GUILD_CREATE);
					Flow(IronInterface.HandlerType.LobbyScene_Guild_Create_Window, IronEvent.SUCCESS_GUILD_CREATE);
					Flow(IronInterface.HandlerType.LobbyScene_Guild_Information_Window, IronEvent.SUCCESS_GUILD_CREATE);
					break;

				case C_S_GUILD_JOIN join:
					if (Refused(join, join.Result))
						return;
					Flow(IronInterface.HandlerType.LobbyScene_Guild_Recommand_Window, IronEvent.GUILD_JOIN_EVENT);
					Flow(IronInterface.HandlerType.LobbyScene_Guild_Information_Window, IronEvent.GUILD_JOIN_EVENT);
					Net.CNetManager.Instance.NetFunction.GetGuildInfo();
					break;

				case C_S_GUILD_LEAVE leave:
					if (Refused(leave, leave.Result))
						return;
					MyGuildInfor = null;
					Flow(IronInterface.HandlerType.LobbyScene_Guild_Recommand_Window, IronEvent.GUILD_LEAVE_EVENT);
					Flow(IronInterface.HandlerType.LobbyScene_Guild_Information_Window, IronEvent.GUILD_LEAVE_EVENT);
					break;

				case C_S_GUILD_APPLY apply:
					if (!Refused(apply, apply.Result))
						Net.CNetManager.Instance.NetFunction.GetApplyList();
					break;

				case C_S_GUILD_APPLYCANCEL cancel:
					if (!Refused(cancel, cancel.Result))
						Net.CNetManager.Instance.NetFunction.GetApplyList();
					break;

				// The master's acts: the guild is read again as the server now holds it.
				case C_S_GUILD_KICK kick:
					if (!Refused(kick, kick.Result))
						Net.CNetManager.Instance.NetFunction.GetGuildInfo();
					break;

				case C_S_GUILD_ACCEPT accept:
					if (!Refused(accept, accept.Result))
						Net.CNetManager.Instance.NetFunction.GetGuildInfo();
					break;

				case C_S_GUILD_MASTERCHANGE master:
					if (!Refused(master, master.Result))
						Net.CNetManager.Instance.NetFunction.GetGuildInfo();
					break;

				case C_S_GUILD_SETTING setting:
					if (!Refused(setting, setting.Result))
						Net.CNetManager.Instance.NetFunction.GetGuildInfo();
					break;
			}
		}

		/// <summary>A result other than success (0): the player is told why.</summary>
		static bool Refused(IPacketData p_reply, byte p_result)
		{
			if (p_result == 0)
				return false;
			int[] messages = s_refusals[p_reply.GetType()];
			IronUI.MessageBox.Show(p_result < messages.Length ? messages[p_result] : CouldNotMessage);
			return true;
		}

		static SGuildDb ToGuildRow(CGuildInfo p_guild)
		{
			SGuildDb row = new SGuildDb();
			row.GUID = p_guild.GUID;
			row.Name = p_guild.GuildName;
			row.Notice = p_guild.Notice;
			row.Icon = p_guild.Icon;
			row.AutoJoin = p_guild.AutoJoin;
			row.MasterUID = (long)p_guild.LeaderUUID;
			row.MasterID = p_guild.LeaderName;
			row.MemberCnt = p_guild.MemberCount;
			row.MaxMemberCnt = p_guild.MaxMemberCount;
			return row;
		}

		static SGuildMemberDb ToMemberRow(CGuildMember p_member, bool p_joined)
		{
			SGuildMemberDb row = new SGuildMemberDb();
			row.UID = (long)p_member.UUID;
			row.ID = p_member.Nick;
			row.RepChar.CharCode = p_member.CPID;
			row.Joined = p_joined;
			row.JoinTime = p_member.JoinTime;
			return row;
		}

		static void Flow(IronInterface.HandlerType p_handler, IronEvent p_event)
		{
			IronInterface.Collector.Current.OnEventFlow(p_handler, 0, new IronInterface.IronUIEvent(p_event));
		}
	}
}
