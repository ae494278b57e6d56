/*
 * Carries text, a package index and a click callback in a SHOW_MESSAGE_BOX_PACKAGE_TYPE event,
 * delivered to the handler type Common_GoldType_MessageBox.
 */
using IronUI;

namespace IronInterface
{
	public class IronEvent_Show_Message_Box_PackageType : IronUIEvent
	{
		public IronEvent_Show_Message_Box_PackageType()
			: base(IronEvent.SHOW_MESSAGE_BOX_PACKAGE_TYPE)
		{
		}

		public string Contents
		{
			get;
			set;
		}

        public int PackageIndex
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
        /// Arguments map in order to Contents, PackageIndex and Feedbacker. p_packageNumber is not
        /// range-checked, and the feedback delegate is stored as given, including null.
        /// </summary>
        public static void Shot(string p_contents, int p_packageNumber, MessageBox.ButtonClickFeedback p_feedback)
        {
            IronEvent_Show_Message_Box_PackageType pEvent = new IronEvent_Show_Message_Box_PackageType();
            pEvent.Contents = p_contents;
            pEvent.PackageIndex = p_packageNumber;
            pEvent.Feedbacker = p_feedback;
            pEvent.ShotEvent();
        }

		public override void ShotEvent()
		{
			Collector.Current.OnEventFlow(IronInterface.HandlerType.Common_GoldType_MessageBox, 0, this);
		}
    }
}
