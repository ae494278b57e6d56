namespace IronInterface
{
	/// <summary>
	/// Shows the items the battle dropped, one floating line each, sent to the battle messages.
	/// </summary>
	public class IronEvent_InGame_Show_Item : IronUIEvent
	{
		public IronEvent_InGame_Show_Item()
			: base(IronEvent.SHOW_ITEM)
		{
		}

		public System.Collections.Generic.IEnumerable<int> ItemList
		{
			get;
			set;
		}

		public override void ShotEvent()
		{
			Collector.Current.OnEventFlow(IronInterface.HandlerType.InGame_Battle_Message, 0, this);
		}
	}
}
