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
	}
}
