/*
 * Shows a single web view for a given URL and tears it down on request or when Escape is pressed.
 * Active closes any open view first, then creates a new WebViewObject, initialises it with a
 * callback that only logs what it receives, loads the URL and shows it with a top margin of 100.
 * Inactive destroys the view's object and clears the flag that Update polls.
 */
using UnityEngine;
using System;
public class csWebviewMgr : MonoBehaviour {
	private static csWebviewMgr _instance = null;
	WebViewObject webViewObject = null;
	public bool bActive = false;


	public static csWebviewMgr instance
	{
		get 
		{
			if (null == _instance)
				_instance = FindObjectOfType(typeof(csWebviewMgr)) as csWebviewMgr;

			return _instance;
		}
	}

	public bool isActive()
	{
		return bActive;
	}

	void Update()
	{
		if (bActive == true)
		{
			// GetKey stays true while the key is held, but after the first call bActive is false,
			// so Inactive runs only once.
			if (Input.GetKey(KeyCode.Escape) == true)
			{
				Inactive();
			}
		}
	}

	#region Webviewメソッド
	/// <summary>
	/// リモートを表示
	/// </summary>
	/// <param name="url"></param>
	public void Active(string url)
	{
		if (bActive == true) {
			// Closing first keeps at most one view object alive.
			Inactive();
		}
		bActive = true;
		webViewObject = (new GameObject("WebViewObject")).AddComponent<WebViewObject>();

		webViewObject.Init((string msg) =>
		    {
			Debug.Log(string.Format("CallFromJS[{0}]", msg));
		    },
		    false,
		    "Mozilla/5.0 (iPhone; CPU iPhone OS 7_1_2 like Mac OS X) AppleWebKit/537.51.2 (KHTML, like Gecko) Version/7.0 Mobile/11D257 Safari/9537.53",
		    null,
		    null,
		    false);
		webViewObject.LoadURL(url);
		webViewObject.SetVisibility(true);
		webViewObject.SetMargins(0, 100, 0, 0);
	
	}

	/// <summary>
	/// 閉じる
	/// </summary>
	public void Inactive()
	{
		bActive = false;
		// An open view is required, because webViewObject must be non-null here.
		GameObject.Destroy(webViewObject.gameObject);
		webViewObject = null;
	}
	#endregion
}
