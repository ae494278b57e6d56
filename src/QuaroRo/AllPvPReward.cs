/*
 * Copies two sequences of boolean reward flags from a response's PvpInfo into dayReward and
 * firstWeekendReward. Each part is rebuilt on its own, so one can be refreshed without touching
 * the other.
 */
using System.Collections.Generic;
using JalmeRia.Protocol;

namespace QuaroRo {
	public class AllPvPReward {
		// UI 에 표시해 주는 것.
		public List<bool> dayReward { get; set; }
		// UI 에 표시해 주는 것.
		public List<bool> firstWeekendReward { get; set; }

		public AllPvPReward(){}

		public void SettingData(JalmeRia.Protocol.Response res){
			SettingData_PartialDay (res);
			SettingData_PartialWeekend (res);
		}

		public void SettingData_PartialDay(JalmeRia.Protocol.Response res){
			ClearData_PartialDay ();

			for(int i = 0; i < res.PvpInfo.DayRewardCount; i++){

				bool elemen = res.PvpInfo.DayRewardList [i];

				this.dayReward.Add (elemen);
			}
		}

		public void SettingData_PartialWeekend(JalmeRia.Protocol.Response res){
			ClearData_PartialWeekend ();

			for(int i = 0; i < res.PvpInfo.FirstRewardCount; i++){

				bool elemen = res.PvpInfo.FirstRewardList [i];

				this.firstWeekendReward.Add (elemen);
			}
		}

		public void ClearData(){
			ClearData_PartialDay ();
			ClearData_PartialWeekend ();
		}

		/// <summary>
		/// Assigns a new list instead of emptying the old one, so a reference taken earlier keeps
		/// its old contents. Both lists stay null until a clear or SettingData call.
		/// </summary>
		public void ClearData_PartialDay(){
			dayReward = new List<bool> ();
			dayReward.Clear ();
		}

		public void ClearData_PartialWeekend(){
			firstWeekendReward = new List<bool> ();
			firstWeekendReward.Clear ();
		}
	}
}
