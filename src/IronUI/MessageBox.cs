using IronInterface;

namespace IronUI
{
	/// <summary>
	/// The common message box: a text of the message table (by its number) with one or two
	/// buttons; the feedback learns which button was pressed (true for OK). A system message is a
	/// short text with no buttons.
	/// </summary>
	public static class MessageBox
	{
		public enum BtnType
		{
			Type_1Btn,
			Type_2Btn
		}

		public delegate void ButtonClickFeedback(bool p_isOkButton);

		/// <summary>The number pad's answer: the number entered.</summary>
		public delegate void AccepActionFeedbacker(int p_number);

		public static void Show(int p_messageNumber, BtnType p_type, ButtonClickFeedback p_feedback)
		{
			Show(Localization.Get(p_messageNumber.ToString()), p_type, p_feedback);
		}

		public static void Show(int p_messageNumber)
		{
			Show(p_messageNumber, BtnType.Type_1Btn, null);
		}

		public static void Show(int p_messageNumber, BtnType p_type)
		{
			Show(p_messageNumber, p_type, null);
		}

		public static void Show(string p_contents)
		{
			Show(p_contents, BtnType.Type_1Btn, null);
		}

		public static void Show(string p_contents, BtnType p_type, ButtonClickFeedback p_feedback)
		{
			IronEvent_Show_Message_Box pEvent = new IronEvent_Show_Message_Box();
			pEvent.Contents = p_contents;
			pEvent.ButtonType = p_type;
			pEvent.Feedbacker = p_feedback;
			pEvent.ShotEvent();
		}

		/// <summary>A question with a gold fee (OK and Cancel): the text of that number, and the fee.</summary>
		public static void ShowGoldTypeMsgBox(int p_messageNumber, int p_gold, ButtonClickFeedback p_feedback)
		{
			IronEvent_Show_Message_Box_PackageType.Shot(Localization.Get(p_messageNumber.ToString()), p_gold, p_feedback);
		}

		/// <summary>A line of the message table over the battle.</summary>
		public static void ShowBattleMessage(int p_messageNumber)
		{
			IronEvent_Show_Battle_Message.Shot(Localization.Get(p_messageNumber.ToString()));
		}

		/// <summary>A short system message: the text of the message table under that number.</summary>
		public static void ShowSystemMessage(int p_messageNumber)
		{
			ShowSystemMessage(Localization.Get(p_messageNumber.ToString()), false);
		}

		/// <summary>A short system message; the flag picks its colour (red or yellow).</summary>
		public static void ShowSystemMessage(string p_contents, bool p_color)
		{
			IronEvent_Show_System_Message.Shot(p_contents, p_color);
		}
	}
}
