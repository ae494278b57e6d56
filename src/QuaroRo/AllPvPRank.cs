/*
 * Rebuilds a ranking list from a server response for display. Null entries are skipped, and so is
 * any entry the list already contains.
 */
using System;
using System.Collections.Generic;

namespace QuaroRo {
	public class AllPvPRank {
		//  UI를 그릴 때 쓰는 것.
		public List<JalmeRia.Protocol.OpponentInfo> rankerList;
		

		public AllPvPRank(){}

		public void SettingData(JalmeRia.Protocol.Response res){
			
			ClearData ();

			for(int i = 0; i < res.RankersCount; i++){

				JalmeRia.Protocol.OpponentInfo elemen = res.RankersList [i];

				if (elemen != null) {
					
					if (!rankerList.Contains (elemen)) {

						rankerList.Add (elemen);
					}
				}
			}
		}

		/// <summary>
		/// Replaces the list with a new empty one. rankerList stays null until this method or
		/// SettingData runs.
		/// </summary>
		public void ClearData(){
			rankerList = new List<JalmeRia.Protocol.OpponentInfo> ();
			rankerList.Clear ();
		}
	}
}
