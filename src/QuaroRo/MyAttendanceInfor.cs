using JalmeRia.Protocol;

namespace QuaroRo {
	public class MyAttendanceInfor {

		public int monthID;
		public int checkCount;
		public byte state;
		public bool isNew;

		public MyAttendanceInfor(){}

		public void ClearData(){
			monthID = 0;
			checkCount = 0;
			state = 0;
			isNew = false;
		}

		/// <summary>
		/// res.Attendance must be set; every field is overwritten from it.
		/// </summary>
		public void SettingData(JalmeRia.Protocol.Response res){

			ClearData ();
			
			monthID = res.Attendance.AttendanceId; 
			checkCount = res.Attendance.Count; 
			// The window reads the state as a byte: 2 or more is the reward (and its VIP double) taken.
			state = (byte)res.Attendance.State; 
			isNew = res.Attendance.IsNew;
		}
	}
}
