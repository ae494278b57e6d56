/*
 * Packs a position and a size, both Vector2, into a SHOW_QUEST_FOCUS_WINDOW event and delivers it
 * to the lobby quest focus-mark handler.
 */
using UnityEngine;

namespace IronInterface
{
	public class IronEvent_Show_Focus_Mark : IronUIEvent
	{
        public IronEvent_Show_Focus_Mark()
            : base(IronEvent.SHOW_QUEST_FOCUS_WINDOW)
        {
		}

        public Vector2 PositionPoint
		{
			get;
			set;
		}

        public Vector2 SizePoint
        {
            get;
            set;
        }

        /// <summary>
        /// Both vectors are stored exactly as given before dispatch. Nothing here converts or
        /// validates them.
        /// </summary>
        public static void Shot(Vector2 p_position, Vector2 p_size)
        {
            IronEvent_Show_Focus_Mark pEvent = new IronEvent_Show_Focus_Mark();
            pEvent.PositionPoint = p_position;
            pEvent.SizePoint = p_size;
            pEvent.ShotEvent();
        }

		public override void ShotEvent()
		{
			 Collector.Current.OnEventFlow(HandlerType.LobbyScene_Quest_Focus_Mark, 0, this);
		}
	}
}
