namespace IronInterface
{
	/// <summary>
	/// Shows the tool tip of an item of the upgrade inventory by its unique number: the item tool
	/// tip, as for an item of the inventory.
	/// </summary>
	public class IronEvent_Lobby_Show_Reinforce_ToolTip_Detail : IronEvent_Lobby_Show_Inven_Tool_Tip
	{
		public static void Shot(long p_uniqueNumber)
		{
			IronEvent_Lobby_Show_Reinforce_ToolTip_Detail pEvent = new IronEvent_Lobby_Show_Reinforce_ToolTip_Detail();
			pEvent.MyEquipDefine = QuaroRo.EquipSlotDefine.MAX;
			pEvent.UniqueNumber = p_uniqueNumber;
			pEvent.ShotEvent();
		}
	}
}
