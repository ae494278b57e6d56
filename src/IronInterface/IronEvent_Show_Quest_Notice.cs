/*
 * Bundles an image name and two integers, a title number and a contents number, into a
 * SHOW_QUEST_NOTICE_WINDOW event for the lobby quest step window handler.
 */
namespace IronInterface
{
	public class IronEvent_Show_Quest_Notice : IronUIEvent
	{
		public IronEvent_Show_Quest_Notice()
			: base(IronEvent.SHOW_QUEST_NOTICE_WINDOW)
		{
		}

        public string ImageName
        {
            get;
            set;
        }

        public int TitleNumber
        {
            get;
            set;
        }

        public int ContentsNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Arguments map in order to ImageName, TitleNumber and ContentsNumber. The numbers are
        /// stored raw and are not looked up or checked here.
        /// </summary>
        public static void Shot(string p_imageName, int p_title, int p_contents)
        {
            IronEvent_Show_Quest_Notice pEvent = new IronEvent_Show_Quest_Notice();
            pEvent.ImageName = p_imageName;
            pEvent.TitleNumber = p_title;
            pEvent.ContentsNumber = p_contents;
            pEvent.ShotEvent();
        }

		public override void ShotEvent()
		{
			 Collector.Current.OnEventFlow(HandlerType.LobbyScene_Quest_Step_Window, 0, this);
		}
	}
}
