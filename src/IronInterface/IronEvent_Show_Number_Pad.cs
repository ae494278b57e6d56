/*
 * Requests the lobby number-pad handler through a SHOW_NUMBER_PAD event. Callers set InitNumber
 * and Feedbacker before calling ShotEvent.
 */
using IronUI;

namespace IronInterface
{
	public class IronEvent_Show_Number_Pad : IronUIEvent
	{
		public IronEvent_Show_Number_Pad()
			: base(IronEvent.SHOW_NUMBER_PAD)
		{
		}

		public int InitNumber
		{
			get;
			set;
		}

        public MessageBox.AccepActionFeedbacker Feedbacker { get; set; }

		public override void ShotEvent()
		{
			Collector.Current.OnEventFlow(IronInterface.HandlerType.LobbyScene_Number_Pad, 0, this);
		}
	}
}
