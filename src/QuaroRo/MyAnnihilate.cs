/*
 * Tracks the result of a repeated-run session and the ticket item it uses. SettingAnnihilateData
 * first resets everything, then stores the level, experience, gold and count figures. dropItems
 * holds one entry per run and must be filled after SettingAnnihilateData, because the reset clears
 * it. GetAutoRepeatDropItems turns one run's entry into DropItem objects. Ticket counts are read
 * from the player's inventory by a fixed table number.
 */
using System.Collections.Generic;
using Net.Common.Data.PacketData.DungeonPlay.Sub;


namespace QuaroRo{
	public class MyAnnihilate {

		private int AnnihilationTableNum = 1000005;

		public int accountGold;

		public byte m_beforeLevel;

		public int m_beforeEXP;
		public int m_addExp;

		public int annihilatedCount;
		public int annihilatedRealCount;

		public List<C_SUB_GAME_AUTOREPEAT> dropItems = new List<C_SUB_GAME_AUTOREPEAT>();

		public MyAnnihilate (){}

		/// <summary>
		/// 소탕권 수만큼 가져오기
		/// </summary>
		/// <returns></returns>
		public int GetAnnihilationTicketCnt()
		{
			// Looks the ticket up by table number 1000005. If no such item exists, the count is 0.
			InventoryItem annihilateTicket =  IContents.MyInven.FindItem(this.AnnihilationTableNum);

			if(annihilateTicket != null)
			{
				Debug.Log(" 1티켓 가져오기 item.ItemCount  " + annihilateTicket.ItemCount, GameLogType.Annihilate);
				Debug.Log(" 1티켓 가져오기 item.UniqueNumber  " + annihilateTicket.UniqueNumber, GameLogType.Annihilate);
				return annihilateTicket.ItemCount;
			}
			else
			{
				return 0;
			}
		}

		/// <summary>
		/// 소탕권 사용한 후
		/// </summary>
		public void SetAnnihilationTicket(JalmeRia.Protocol.Item serverItem)
		{
			// The server item is converted into a client Item and added to the inventory first, so
			// the lookup below runs against the inventory after that addition.
			Item newItem = new Item();
			newItem.UpdateInfo_NewServerData(serverItem);

			IContents.MyInven.AddItem(newItem);

			InventoryItem annihilateTicket =  IContents.MyInven.FindItem(this.AnnihilationTableNum);

			if(annihilateTicket != null)
			{
				Debug.Log(" 2 사용한 티켓 셋 하기 item.ItemCount  " + annihilateTicket.ItemCount, GameLogType.Annihilate);
				Debug.Log(" 2 사용한 티켓 셋 하기 item.UniqueNumber  " + annihilateTicket.UniqueNumber, GameLogType.Annihilate);
			}
		}

		/// <summary>
		/// by. 소탕 전투리스트 설정.
		/// </summary>
		/// <returns>The auto repeat drop items.</returns>
		/// <param name="repeatCount">Repeat count.</param>
		public List<DropItem> GetAutoRepeatDropItems(int repeatCount)
		{
			List<DropItem> dropList = new List<DropItem>();

			// repeatCount is a zero-based index into dropItems, one entry per run, and an index at
			// or past dropItems.Count throws. Example: an entry with two drops (IPID 7 with Count
			// 3, and IPID 9 with Count 1) gives two Item-type DropItems, each using its IPID as
			// ItemNumber and its Count as StackCount.
			for(int i = 0; i < dropItems[repeatCount].DropList.Count; i++){
				DropItem newItem = new DropItem(DropItemType.Item);

				newItem.ItemNumber = dropItems[repeatCount].DropList[i].IPID;
				newItem.StackCount = dropItems[repeatCount].DropList[i].Count;

				dropList.Add(newItem);
			}

			return dropList;
		}

		/// <summary>
		/// 소탕 데이타 셋.
		/// </summary>
		/// <param name="p_beforeLevel">이전 레벨.</param>
		/// <param name="p_beforeExp">이전 경험치.</param>
		/// <param name="p_addExp">더한 경험치.</param>
		/// <param name="p_addGold">더한 골드.</param>
		/// <param name="p_annihilateCount">소탕 횟수.</param>
		public void SettingAnnihilateData(byte p_beforeLevel, int p_beforeExp, int p_addExp, int p_addGold, int p_annihilateCount){

			ResetAnnihilateData ();

			this.m_beforeLevel = p_beforeLevel;
			m_beforeEXP = p_beforeExp;
			m_addExp = p_addExp;
			accountGold = p_addGold;
			annihilatedRealCount = p_annihilateCount;
		}

		/// <summary>
		/// 리셋.
		/// </summary>
		public void ResetAnnihilateData(){
			this.accountGold = 0;

			this.m_beforeLevel = 0;
			this.m_beforeEXP = 0;
			this.m_addExp = 0;

			this.annihilatedRealCount = 0;
			this.dropItems.Clear ();
		}
	}
}
