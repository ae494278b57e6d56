namespace IronInterface
{
	/// <summary>
	/// A text field of a window (its UIInput on the same object): the text it was given, and
	/// whether the player has changed it since.
	/// </summary>
	public class IronUIInputSupport : IronInterpreter
	{
		private string m_strInitText = string.Empty;

		public string Contents
		{
			get
			{
				UIInput input = GetComponent<UIInput>();
				return input != null ? input.value : string.Empty;
			}
		}

		public bool IsChangedLabel
		{
			get { return Contents != m_strInitText; }
		}

		public void SetInitText(string p_text)
		{
			m_strInitText = p_text ?? string.Empty;
			UIInput input = GetComponent<UIInput>();
			if (input != null)
				input.value = m_strInitText;
		}
	}
}
