using JalmeRia.Protocol;

namespace QuaroRo {
	public class MyAttendanceInfor {

		public int monthID;
		public int checkCount;
		public int state;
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
			state = res.Attendance.State; 
			isNew = res.Attendance.IsNew;
		}
	}
}
