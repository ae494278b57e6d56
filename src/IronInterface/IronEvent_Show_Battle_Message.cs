/*
 * Sends a text string as a SHOW_BATTLE_MESSAGE event to the in-game battle message handler. Shot
 * builds the event and dispatches it in a single call.
 */
namespace IronInterface
{
	public class IronEvent_Show_Battle_Message : IronUIEvent
	{
		public IronEvent_Show_Battle_Message()
			: base(IronEvent.SHOW_BATTLE_MESSAGE)
		{
		}

		public string Contents
		{
			get;
			set;
		}

        public static void Shot(string p_contents)
		{
            IronEvent_Show_Battle_Message pEvent = new IronEvent_Show_Battle_Message();
			pEvent.Contents = p_contents;
			pEvent.ShotEvent();
		}

		public override void ShotEvent()
		{
			Collector.Current.OnEventFlow(IronInterface.HandlerType.InGame_Battle_Message, 0, this);
		}
	}
}
