using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class WebViewTests : WorldTest
	{
		[Fact]
		public void TheWebViewOpensOnItsPageAndEscapeClosesIt()
		{
			StartToLogin();
			csWebviewMgr.instance.Active("http://127.0.0.1/notice");
			WebViewObject view = Object.FindObjectOfType<WebViewObject>();
			Assert.Equal("http://127.0.0.1/notice", view.Url);
			Assert.True(view.IsVisible);
			// Only the top margin is set.
			Assert.Equal(new[] { 0, 100, 0, 0 }, view.Margins);

			Input.PressKey(KeyCode.Escape);
			Engine.Step();
			// The view takes two frames to close before its object is gone from the scene.
			Engine.Step();
			Assert.False(csWebviewMgr.instance.isActive());
			Assert.Null(GameObject.Find("WebViewObject"));
		}
	}
}
