using System.IO;
using IronInterface;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Game.Tests
{
	public class StartTests : WorldTest
	{
		[Fact]
		public void SceneZeroSetsUpTheManagersAndOpensTheLoginScene()
		{
			StartToLogin();

			GameObject manager = GameObject.Find("Manager");
			// csFileMgr, csAccountMgr, the eleven of InitTable and the two creators csAvatarMgr adds.
			Assert.Equal(15, manager.GetComponents<MonoBehaviour>().Length);
			Assert.NotNull(manager.GetComponent<csSceneEventMgr>());
			Assert.Equal("Login", SceneManager.GetActiveScene().name);
			// The start manager is gone once the login scene is up.
			Assert.Null(Object.FindObjectOfType<csStartManager>());
			Assert.Equal(GAME_SCENE_TYPE.LOGIN, csSceneMgr.instance.GetSceneType());
			// The login window shows the id this device signed in with last: none on a first run.
			GameObject window = GameObject.Find("SelectLogin");
			Assert.True(window.GetComponent<IronSelectLogin>().IsShow());
			Assert.Equal(string.Empty, window.transform.Find("UserID").GetComponent<UILabel>().text);
			Assert.Equal("http://127.0.0.1:4200/api/Game", ClientNetworkManager.Instance.ServerURL);

			Assert.Contains("AudioSource plays login_start", Log);
			// The impact sound comes later than the start sound, so 60 frames run first.
			Engine.Run(60);
			Assert.Contains("AudioSource plays login_impact", Log);
		}

		[Fact]
		public void OptionsAreReadOrWrittenWithTheirDefaults()
		{
			string file = Path.Combine(Folder, "Option.txt");
			csFileMgr options = new GameObject("Manager").AddComponent<csFileMgr>();
			// With no file, one is written holding the defaults.
			Assert.StartsWith("201601081206|||50|1|50|1|0|", File.ReadAllText(file));

			File.WriteAllText(file, "201601081206|acc|pm|30|0|70|1|2|1|0|1|0|0|1|0|1|0|0|0\n");
			options = new GameObject("Manager").AddComponent<csFileMgr>();
			// A file with the current first field is read as written.
			Assert.Equal("acc", options.GetOptionInfo().account);
			Assert.Equal(30, options.GetOptionInfo().ef_vol);
			Assert.Equal(2, options.GetOptionInfo().graphic_level);
			Assert.Equal(1280, Screen.width);

			// A file with another first field and too few fields is replaced by the defaults:
			// ef_vol is back to 50 and the file is rewritten.
			File.WriteAllText(file, "201501010000|acc|pm|30\n");
			options = new GameObject("Manager").AddComponent<csFileMgr>();
			Assert.Equal(50, options.GetOptionInfo().ef_vol);
			Assert.StartsWith("201601081206|||50|", File.ReadAllText(file));
		}

		[Fact]
		public void QuittingNeedsTheOkOfTheQuitBox()
		{
			StartToLogin();
			// Application.Quit alone does not end the game.
			Application.Quit();
			Assert.False(Engine.HasQuit);

			Input.PressKey(KeyCode.Escape);
			// Escape opens the quit box after one step.
			Engine.Step();
			Assert.Equal("Do you want to quit the game?", GameObject.Find("Contents").GetComponent<UILabel>().text);
			UICamera.Notify(GameObject.Find("Btn_Cancel"), "OnClick", null);
			// Cancel removes the box and the game goes on.
			Assert.Null(GameObject.Find("Contents"));
			Assert.False(Engine.HasQuit);

			Input.PressKey(KeyCode.Escape);
			Engine.Step();
			// Only the box's OK ends the game.
			UICamera.Notify(GameObject.Find("Btn_OK"), "OnClick", null);
			Assert.True(Engine.HasQuit);
		}
	}
}
