// Stand-in for the unity-webview plugin's WebViewObject: there is no browser; it keeps the page
// it was asked to show, whether it is shown and its margins.
using UnityEngine;

public class WebViewObject : MonoBehaviour
{
	public delegate void Callback(string message);

	public string Url { get; private set; }
	public string UserAgent { get; private set; }
	public bool IsVisible { get; private set; }
	public int[] Margins { get; private set; }

	public void Init(Callback cb, bool transparent, string ua, Callback err, Callback ld, bool enableWKWebView)
	{
		UserAgent = ua;
	}

	public void LoadURL(string url)
	{
		Url = url;
	}

	public void SetVisibility(bool visibility)
	{
		IsVisible = visibility;
	}

	public void SetMargins(int left, int top, int right, int bottom)
	{
		Margins = new[] { left, top, right, bottom };
	}
}
