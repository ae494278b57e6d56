/*
 * Message codes counted up from 52000, so Msg_Dot_Poison is 52007.
 */
using UnityEngine;

namespace IronUI
{
	public enum System
	{
	    Msg_Cannot_Skill_MP = 52000,
		Msg_Cannot_Skill_HP,
		Msg_Cannot_Skill_Silence,
		Msg_Silence,
		Msg_Dot_Blood,
		Msg_Dot_Fire,
		Msg_Dot_Ice,
		Msg_Dot_Poison
	}
}
