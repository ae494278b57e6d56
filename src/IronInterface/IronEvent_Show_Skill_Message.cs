/*
 * Wraps text as a SHOW_SKILL_MESSAGE event but routes it to the InGame_Battle_Message handler
 * type, the same one battle messages use.
 */
namespace IronInterface
{
	public class IronEvent_Show_Skill_Message : IronUIEvent
	{
		public IronEvent_Show_Skill_Message()
			: base(IronEvent.SHOW_SKILL_MESSAGE)
		{
		}

		public string Contents
		{
			get;
			set;
		}

		public static void Shot(string p_contents)
		{
			IronEvent_Show_Skill_Message pEvent = new IronEvent_Show_Skill_Message();
			pEvent.Contents = p_contents;
			pEvent.ShotEvent();
		}

		public override void ShotEvent()
		{
			Collector.Current.OnEventFlow(IronInterface.HandlerType.InGame_Battle_Message, 0, this);
		}
	}
}
