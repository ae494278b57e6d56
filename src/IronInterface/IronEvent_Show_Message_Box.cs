/*
 * Describes a general message box through its text, auto-close time, button layout and click
 * callback, and dispatches it as a SHOW_MESSAGE_BOX event.
 */
using IronUI;

namespace IronInterface
{
	public class IronEvent_Show_Message_Box : IronUIEvent
	{
		public IronEvent_Show_Message_Box()
			: base(IronEvent.SHOW_MESSAGE_BOX)
		{
		}

		public string Contents
		{
			get;
			set;
		}

        public float AutoCloseTimer
        {
            get;
            set;
        }

        public MessageBox.BtnType ButtonType
        {
            get;
            set;
        }

        public MessageBox.ButtonClickFeedback Feedbacker
        {
            get;
            set;
        }

        /// <summary>
        /// Callers fill the properties on a new instance and then call this. Any property left
        /// unset keeps its default: 0 seconds, the enum's default value, a null callback.
        /// </summary>
        public override void ShotEvent()
		{
			Collector.Current.OnEventFlow(IronInterface.HandlerType.Common_MessageBox, 0, this);
		}
    }
}
