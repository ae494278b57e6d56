using UnityEngine;

namespace IronInterface
{
	/// <summary>
	/// A floating line of the battle (an item picked up, a battle or skill message): its text
	/// shows for LifeTime seconds, each newer line pushes it back a line, and when its time is up
	/// it tells its listeners (Feedbacker), which take it back to its pool.
	/// </summary>
	public class IronFlyContents : MonoBehaviour
	{
		public delegate void FeedbackDeleteList(IronFlyContents p_obj);

		public event FeedbackDeleteList Feedbacker;

		public float LifeTime = 2f;
		public float LineHeight = 40f;

		private int m_iLine = 0;

		/// <summary>An item: its name (the text under its number).</summary>
		public void SetItemIndex(int p_itemIndex)
		{
			SetContents(Localization.Get(p_itemIndex.ToString()));
		}

		public void SetContents(string p_contents)
		{
			UILabel label = GetComponentInChildren<UILabel>(true);
			if (label != null)
				label.text = p_contents;
			m_iLine = 0;
			transform.localPosition = Vector3.zero;
			CancelInvoke("TimeOver");
			Invoke("TimeOver", LifeTime);
		}

		/// <summary>Steps back so many lines, for the lines that came after it.</summary>
		public void MoveNext(int p_line)
		{
			m_iLine += p_line;
			transform.localPosition = new Vector3(0f, m_iLine * LineHeight, 0f);
		}

		/// <summary>Its listeners hear once: a reused line starts with none.</summary>
		void TimeOver()
		{
			FeedbackDeleteList feedbacker = Feedbacker;
			Feedbacker = null;
			if (feedbacker != null)
				feedbacker(this);
		}
	}
}
