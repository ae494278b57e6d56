namespace QuaroRo
{
    using System.Collections.Generic;
    using UnityEngine;

	/// <summary>
	/// 보유한 출석 정보
	/// </summary>
	public class MyAttendance
	{
        public enum AttendanceStatus
		{
			/// <summary>
			/// 보상을 수령 하였습니다.
			/// </summary>
			Receive = 0,
			/// <summary>
			/// 현재 수령할 수 있는 보상
			/// </summary>
			ToDay,
			/// <summary>
			/// 아직 수령할 수 없는 보상
			/// </summary>
			NotYet,
		}

		public class Attend
		{
			public AttendanceInfor TableInfor;
			/// <summary>
			/// Entries start as not yet receivable until the status is set.
			/// </summary>
			public AttendanceStatus ReceiveStatus = AttendanceStatus.NotYet;
		}

		/// <summary>
		/// 아직 Show 여부
		/// </summary>
		private bool m_bAttendanceShow;
		/// <summary>
		/// 보상 정보
		/// </summary>
		private Dictionary<int, Attend> m_pToDayAttendanceList = new Dictionary<int, Attend>();
		/// <summary>
		/// 보상 정보를 리턴한다.
		/// </summary>
		public Dictionary<int, Attend> ToDayList { get { return m_pToDayAttendanceList; } }

		private void BuildTableInfor()
		{
		}
		/// <summary>
		/// 현재 출석 정보를 찾는다.
		/// </summary>
		public Attend FindCurrentAttend()
		{
			// Walks entries in the order the dictionary yields them. The first ToDay entry is
			// returned. If a NotYet entry comes first, the last received entry before it is
			// returned, or null if there is none. If every entry is received, the result is null.
			Attend attend = null;
			foreach (Attend itor in m_pToDayAttendanceList.Values)
			{
				if (itor.ReceiveStatus == AttendanceStatus.ToDay)
				{
					return itor;
				}
				else if (itor.ReceiveStatus == AttendanceStatus.NotYet)
				{
					return attend;
				}
				attend = itor;
			}
			return null;
		}
		/// <summary>
		/// 출석 아이템 클릭.
		/// </summary>
		/// <param name="p_order">몇번째 데이타인지</param>
		public void OnClickAttendanceDay(int p_order)
		{
		}
		/// <summary>
		/// 출석 체크 다이얼 로그 ON
		/// </summary>
		public void ShowAttendanceWindow()
		{
			// The window event is sent at most once per instance.
			if (!m_bAttendanceShow)
			{
				m_bAttendanceShow = true;
				IronUI.UIEvent.Send(IronEvent.SHOW_ATTENDANCE_CHECK_WINDOW);
			}
		}

	}
}
