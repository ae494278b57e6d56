// Stand-in for NGUI's UIInput: a text field. Its value shows on its label (the one it is given,
// else the UILabel on it or under it), or the default text while empty; a change calls onChange,
// and Return while it has the focus calls onSubmit. The host types into it with --type.
using System.Collections.Generic;
using UnityEngine;

public class UIInput : MonoBehaviour
{
	public static UIInput current;

	public UILabel label;
	public string defaultText = string.Empty;
	public int characterLimit;
	public List<EventDelegate> onChange = new List<EventDelegate>();
	public List<EventDelegate> onSubmit = new List<EventDelegate>();

	[SerializeField] string mValue = string.Empty;

	/// <summary>It has the keyboard's focus (the player touched it).</summary>
	public bool isSelected { get; set; }

	void Awake()
	{
		if (label == null)
			label = GetComponentInChildren<UILabel>(true);
		if (label != null && string.IsNullOrEmpty(defaultText))
			defaultText = label.text;
		UpdateLabel();
	}

	public string value
	{
		get { return mValue; }
		set
		{
			string text = value ?? string.Empty;
			if (characterLimit > 0 && text.Length > characterLimit)
				text = text.Substring(0, characterLimit);
			if (mValue == text)
				return;
			mValue = text;
			UpdateLabel();
			current = this;
			EventDelegate.Execute(onChange);
			current = null;
		}
	}

	public void UpdateLabel()
	{
		if (label != null)
			label.text = string.IsNullOrEmpty(mValue) ? defaultText : mValue;
	}

	public void Submit()
	{
		current = this;
		EventDelegate.Execute(onSubmit);
		current = null;
	}

	void OnClick()
	{
		isSelected = true;
	}

	/// <summary>Return sends the text while it has the focus.</summary>
	void Update()
	{
		if (isSelected && Input.GetKeyDown(KeyCode.Return))
			Submit();
	}
}
