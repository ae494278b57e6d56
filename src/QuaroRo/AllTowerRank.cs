/*
 * Rebuilds a ranking list from a server response. Null entries are skipped, and so is any entry
 * the list already contains.
 */
using System;
using System.Collections.Generic;
using JalmeRia.Protocol;

namespace QuaroRo {
	public class AllTowerRank {
		public List<JalmeRia.Protocol.OpponentInfo> rankerList;

		public AllTowerRank(){}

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
		/// Replaces the list with a new empty one. rankerList is null until this method or
		/// SettingData runs.
		/// </summary>
		public void ClearData(){
			rankerList = new List<JalmeRia.Protocol.OpponentInfo> ();
			rankerList.Clear ();
		}
	}
}
