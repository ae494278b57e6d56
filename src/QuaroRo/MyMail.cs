using System.Collections.Generic;
using JalmeRia.Protocol;

namespace QuaroRo
{
	/// <summary>
	/// The player's mail box: a Post for each mail the server lists, until its item is received.
	/// </summary>
	public class MyMail
	{
		private List<Post> m_pList = new List<Post>();

		public List<Post> List
		{
			get { return m_pList; }
		}

		/// <summary>The mails the server lists: the box holds these and no others.</summary>
		public void SetMailList(IList<Mail> p_mails)
		{
			m_pList.Clear();
			AddMails(p_mails);
		}

		/// <summary>Mails that came (a new mail): each is added unless the box has it.</summary>
		public void AddMails(IList<Mail> p_mails)
		{
			foreach (Mail mail in p_mails)
			{
				if (FindPost(mail.MailIdx) != null)
					continue;
				Post post = new Post(mail.MailIdx);
				post.SetDBData(mail);
				m_pList.Add(post);
			}
		}

		/// <summary>The mails whose items were received leave the box.</summary>
		public void RemoveMails(IList<long> p_mailIdxList)
		{
			m_pList.RemoveAll(post => p_mailIdxList.Contains(post.UniqueNumber));
		}

		public Post FindPost(long p_uniqueNumber)
		{
			return m_pList.Find(post => post.UniqueNumber == p_uniqueNumber);
		}
	}
}
