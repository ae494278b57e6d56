using IronInterface;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// The windows as the player meets them: the program runs to the login scene, signs in to the
	/// game-server stand-in and goes on to the lobby, whose windows are its roots.
	/// </summary>
	public abstract class WindowTest : ModelTest
	{
		/// <summary>The start to the login scene, the game's connection then pointed at the stand-in again (the start points it at its settings).</summary>
		protected void StartToLoginOnServer()
		{
			StartToLogin();
			Network.Init("http://127.0.0.1:" + Server.Port + "/api/Game", "127.0.0.1", "0", "127.0.0.1", "0");
		}

		/// <summary>The start, the sign-in (the account's row is the sync server's), then the lobby.</summary>
		protected void EnterLobby(byte p_accountLevel = 2)
		{
			StartToLoginOnServer();
			Login();
			IContents.Account.AccountLevel = p_accountLevel;
			IContents.Account.MyTownCode = 1;
			csSceneMgr.instance.LoadScene(GAME_SCENE_TYPE.LOBBY);
			Engine.Run(2);
		}

		/// <summary>The text of the system message on screen; null when none is shown.</summary>
		protected static string SystemMessage
		{
			get
			{
				GameObject window = Root("SystemMessage(Clone)");
				return Shown(Child(window, "Panel")) ? Text(window, "Contents") : null;
			}
		}

		protected static GameObject MessageBox()
		{
			return Root("MessageBox(Clone)");
		}

		/// <summary>The root of the scene of that name.</summary>
		protected static GameObject Root(string p_name)
		{
			return GameObject.Find(p_name);
		}

		/// <summary>The object of that name under the root (at any depth).</summary>
		protected static GameObject Child(GameObject p_root, string p_name)
		{
			foreach (Transform t in p_root.GetComponentsInChildren<Transform>(true))
				if (t.name == p_name)
					return t.gameObject;
			return null;
		}

		protected static string Text(GameObject p_root, string p_label)
		{
			return Child(p_root, p_label).GetComponent<UILabel>().text;
		}

		/// <summary>A touch on the object of that name under the root, as NGUI hands it on: pressed, released, clicked.</summary>
		protected static void Click(GameObject p_root, string p_name)
		{
			GameObject target = Child(p_root, p_name);
			Assert.True(target != null && target.activeInHierarchy, p_name + " is not there to touch");
			UICamera.Notify(target, "OnPress", true);
			UICamera.Notify(target, "OnPress", false);
			UICamera.Notify(target, "OnClick", null);
		}

		/// <summary>The event goes to the window of its kind, as the code that opens it would send it.</summary>
		protected static void Route(HandlerType p_window, IronUIEvent p_event)
		{
			Collector.Current.OnEventFlow(p_window, 0, p_event);
		}

		protected static bool Shown(GameObject p_window)
		{
			UIPanel panel = p_window.GetComponent<UIPanel>();
			return p_window.activeInHierarchy && p_window.transform.localScale != Vector3.zero && (panel == null || panel.alpha > 0f);
		}
	}
}
