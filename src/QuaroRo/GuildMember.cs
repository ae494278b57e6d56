using System;

namespace QuaroRo
{
	/// <summary>
	/// A guild member (or a player asking to join), shown by the hero the member leads with: the
	/// member's account, name and when the member joined.
	/// </summary>
	public class GuildMember : Heroine
	{
		private DateTime m_stJoinTime = DateTime.MinValue;

		public bool IsJoined { get; private set; }

		/// <summary>How long ago the member joined, by the server's clock.</summary>
		public TimeSpan JoinTime
		{
			get { return MonoSingletonWithCreateDontDestory<ServerTimeManager>.Instance.Now - m_stJoinTime; }
		}

		public GuildMember(int p_tableNumber)
			: base(p_tableNumber)
		{
		}

		/// <summary>Who the member is, from the guild's member table.</summary>
		public void SetMemberInfor(SGuildMemberDb p_member)
		{
			AccountMasterKey = p_member.UID;
			AccountName = p_member.ID;
			m_stJoinTime = p_member.JoinTime;
			IsJoined = p_member.Joined;
		}

		/// <summary>The request was accepted: the member joins now.</summary>
		public void SetJoined()
		{
			IsJoined = true;
			m_stJoinTime = MonoSingletonWithCreateDontDestory<ServerTimeManager>.Instance.Now;
		}

		/// <summary>The player as a member: the player's account and its leading hero's grade and level.</summary>
		public void SetGuildMemberSelf(Heroine p_heroine)
		{
			AccountMasterKey = IContents.Account.UID;
			AccountName = IContents.Account.NickName;
			Grade = p_heroine.Grade;
			m_heroLevel = p_heroine.m_heroLevel;
			SetJoined();
		}
	}
}
