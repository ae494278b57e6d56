using System.Collections.Generic;
using Net.Common.Data.Guild;

namespace QuaroRo
{
	/// <summary>
	/// The player's guild and the guilds shown to the player: the ones recommended (as the packet
	/// server lists them) and the ones the player asked to join, and the one picked to look at.
	/// </summary>
	public class MyGuild
	{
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
			m_pRecommandGuildList.Clear();
			for (int i = 0; i < p_list.Count; i++)
			{
				Net.CNetManager.Instance.GuildManager.SetGuildInfo(p_list[i]);
				Guild guild = new Guild();
				guild.SetDBInfor(p_list[i]);
				guild.Order = i;
				m_pRecommandGuildList.Add(guild);
			}
		}

		/// <summary>Asks to join a recommended guild; it is listed among the requests.</summary>
		public void RequestJoinGuild(int p_order)
		{
			Guild guild = FindRecommandGuildInfor(p_order);
			if (guild == null)
				return;
			Net.CNetManager.Instance.NetFunction.Guild_Join((short)guild.DBInfor.GUID);
			if (!m_pRequestGuildList.Contains(guild))
				m_pRequestGuildList.Add(guild);
		}

		public Guild FindRecommandGuildInfor(int p_order)
		{
			return p_order >= 0 && p_order < m_pRecommandGuildList.Count ? m_pRecommandGuildList[p_order] : null;
		}

		public Guild FindRequestGuildInfor(int p_order)
		{
			return p_order >= 0 && p_order < m_pRequestGuildList.Count ? m_pRequestGuildList[p_order] : null;
		}

		/// <summary>Picks a recommended guild to look at.</summary>
		public void ShowGuildInfor(int p_order)
		{
			SelectedGuildInfor = FindRecommandGuildInfor(p_order);
		}

		/// <summary>The master accepts a player who asked to join: the player becomes a member.</summary>
		public void OnAcceptGuildMember(long p_accountKey)
		{
			if (MyGuildInfor == null)
				return;
			GuildMember member = MyGuildInfor.FindRequestMember(p_accountKey);
			if (member == null)
				return;
			Net.CNetManager.Instance.NetFunction.Guild_Accept((ulong)p_accountKey);
			MyGuildInfor.ChangedTabRequestMember(member);
		}
	}
}
