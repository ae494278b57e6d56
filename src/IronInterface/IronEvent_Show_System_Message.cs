/*
 * Sends text to the System_Message handler as a SHOW_SYSTEM_MESSAGE event, with an optional colour
 * flag and display time. The three Shot overloads differ in which extra value they set and in
 * whether they play the popup sound.
 */
namespace IronInterface
{
	public class IronEvent_Show_System_Message : IronUIEvent
	{
		public IronEvent_Show_System_Message()
			: base(IronEvent.SHOW_SYSTEM_MESSAGE)
		{
		}

		public string Contents
		{
			get;
			set;
		}

        public bool RedorYellow
        {
            get;
            set;
        }
		
        /// <summary>
        /// Stays at 1.5 unless the two-argument overload with a float replaces it.
        /// </summary>
        public float OpenTimer = 1.5f;

		/// <summary>
		/// This is the only overload that plays no popup sound. RedorYellow stays false here.
		/// </summary>
		public static void Shot(string p_contents, float p_openTimer)
		{
			IronEvent_Show_System_Message pEvent = new IronEvent_Show_System_Message();
			pEvent.Contents = p_contents;
            pEvent.OpenTimer = p_openTimer;
			pEvent.ShotEvent();
		}
		public static void Shot(string p_contents)
		{
			csSoundMgr.instance.Play(SOUND_TYPE.UI_POPUP_ALRET);
			IronEvent_Show_System_Message pEvent = new IronEvent_Show_System_Message();
			pEvent.Contents = p_contents;
			pEvent.ShotEvent();
		}

        /// <summary>
        /// p_color goes into RedorYellow, and OpenTimer keeps its 1.5 default.
        /// </summary>
        public static void Shot(string p_contents, bool p_color)
        {
            csSoundMgr.instance.Play(SOUND_TYPE.UI_POPUP_ALRET);
            IronEvent_Show_System_Message pEvent = new IronEvent_Show_System_Message();
            pEvent.Contents = p_contents;
            pEvent.RedorYellow = p_color;
            pEvent.ShotEvent();
        }
		public override void ShotEvent()
		{
			Collector.Current.OnEventFlow(IronInterface.HandlerType.System_Message, 0, this);
		}
	}
}
