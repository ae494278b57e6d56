using UnityEngine;
using IronInterface;

namespace IronUI
{
	/// <summary>
	/// The battle's messages that follow a unit: its appearance and its speech balloon.
	/// </summary>
	public static class IronInGameMessage
	{
		public static void AppearanceMonster(GameObject p_monster, float p_delay)
		{
			Debug.Log("appearance " + p_monster.name, GameLogType.UIMessage);
		}

		public static void AddSpeechBalloon(GameObject p_unit)
		{
			Debug.Log("speech balloon " + p_unit.name, GameLogType.UIMessage);
		}

		/// <summary>Whether the player holds the battle's joystick now.</summary>
		public static bool JoyStickPush;

		/// <summary>The hero played was set (or tagged in): the parts of the HUD show it (SET_MY_CHAR).</summary>
		public static void SetMyChar()
		{
			IronUIEvent pEvent = new IronUIEvent(IronEvent.SET_MY_CHAR);
			HandlerType[] hud = { HandlerType.InGame_Team_List, HandlerType.InGame_Action_Button, HandlerType.InGame_Summon_Controller, HandlerType.InGame_BerserkButton };
			foreach (HandlerType type in hud)
				Collector.Current.OnEventFlow(type, 0, pEvent);
			pEvent.ShotEvent();
		}
}
}
