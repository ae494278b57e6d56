/*
 * Carries an integer code in a SUCCESS_UPGRADE_HEROINE event to the lobby heroine-upgrade feedback
 * handler.
 */
namespace IronInterface
{
	public class IronEvent_Success_Upgrade_Heroine : IronUIEvent
	{
		public IronEvent_Success_Upgrade_Heroine()
			: base(IronEvent.SUCCESS_UPGRADE_HEROINE)
		{
		}

		public int CodeNumber
		{
			get;
			set;
		}

		/// <summary>
		/// The integer p_name is stored as is in CodeNumber.
		/// </summary>
		public static void Shot(int p_name)
		{
			IronEvent_Success_Upgrade_Heroine pEvent = new IronEvent_Success_Upgrade_Heroine();
			pEvent.CodeNumber = p_name;
			pEvent.ShotEvent();
		}

		public override void ShotEvent()
		{
			Collector.Current.OnEventFlow(IronInterface.HandlerType.LobbyScene_Feedback_Heroine_Upgrade, 0, this);
		}
	}
}
