using UnityEngine;

namespace IronInterface
{
	/// <summary>
	/// The slots of a buff icon (its children, in order): a slot is on while its object shows, and
	/// Active turns it on for Duration seconds.
	/// </summary>
	public class BuffIconUpdater : MonoBehaviour
	{
		public float Duration = 3f;

		private float[] m_pRemainTime = new float[0];

		public bool IsActive(int p_slot)
		{
			return p_slot >= 0 && p_slot < transform.childCount && transform.GetChild(p_slot).gameObject.activeSelf;
		}

		public void Active(int p_slot)
		{
			if (p_slot < 0 || p_slot >= transform.childCount)
				return;
			if (m_pRemainTime.Length != transform.childCount)
				System.Array.Resize(ref m_pRemainTime, transform.childCount);
			m_pRemainTime[p_slot] = Duration;
			transform.GetChild(p_slot).gameObject.SetActive(true);
		}

		void Update()
		{
			for (int i = 0; i < m_pRemainTime.Length; i++)
			{
				if (m_pRemainTime[i] <= 0f)
					continue;
				m_pRemainTime[i] -= Time.deltaTime;
				if (m_pRemainTime[i] <= 0f && i < transform.childCount)
					transform.GetChild(i).gameObject.SetActive(false);
			}
		}
	}
}
