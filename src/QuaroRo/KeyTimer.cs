using System;
using IronInterface;
using UnityEngine;

namespace QuaroRo
{
	/// <summary>
	/// Points that come back one at a time, one every charge time, up to their most (stamina).
	/// Each point that comes back shoots the timer's UI event.
	/// </summary>
	public class KeyTimer
	{
		private float m_fChargeTime;
		private float m_fRemain;
		private IronEvent m_eEvent;

		public int NowValue { get; set; }
		public int PreviousValue { get; set; }
		public int MaxValue { get; set; }

		/// <summary>Seconds for one point to come back.</summary>
		public int ChargeTime { get { return (int)m_fChargeTime; } }

		/// <summary>Until the next point.</summary>
		public TimeSpan RemainTimer { get; private set; }

		public KeyTimer(int p_chargeSeconds, IronEvent p_event)
		{
			m_fChargeTime = p_chargeSeconds;
			m_fRemain = p_chargeSeconds;
			m_eEvent = p_event;
		}

		/// <summary>The charge time that the server gives; the next point is a whole charge away.</summary>
		public void SetServerCenterTimer(int p_chargeSeconds)
		{
			m_fChargeTime = p_chargeSeconds;
			m_fRemain = p_chargeSeconds;
		}

		public void UpdateTimer()
		{
			if (NowValue >= MaxValue || m_fChargeTime <= 0f)
			{
				RemainTimer = TimeSpan.Zero;
				return;
			}
			m_fRemain -= Time.unscaledDeltaTime;
			while (m_fRemain <= 0f && NowValue < MaxValue)
			{
				PreviousValue = NowValue;
				NowValue++;
				m_fRemain += m_fChargeTime;
				IronUIEvent.ShotEvent(m_eEvent);
			}
			RemainTimer = TimeSpan.FromSeconds(Math.Max(0f, m_fRemain));
		}
	}
}
