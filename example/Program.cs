// The host: plays Unity's part. It registers the game's scenes (each with the root objects it
// holds), loads scene 0, runs the frame loop and passes the player's input, while the game's log
// lines are printed as they come.
//
//   dotnet run --project example -- [frames] [--press FRAME:KEY] [--click FRAME:OBJECT]
//                                   [--touch FRAME:FINGERS] [--console FRAME:LINE]
//                                   [--type FRAME:OBJECT=text] [--scene FRAME:NAME] ...
//
// The server addresses are the start scene's settings: GAME_SERVER_URL, CHAT_SERVER_IP/PORT and
// SYNC_SERVER_IP/PORT, all on this machine unless set; GAME_CHEAT=1 makes it a cheat build.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
	static int Main(string[] args)
	{
		int frames = 300;
		List<KeyValuePair<int, Action>> inputs = new List<KeyValuePair<int, Action>>();
		for (int i = 0; i < args.Length; i++)
		{
			if (args[i].StartsWith("--"))
			{
				string kind = args[i];
				string[] step = args[++i].Split(':', 2);
				string target = step[1];
				Action input;
				if (kind == "--press")
					input = () => Input.PressKey(Enum.Parse<KeyCode>(target));
				else if (kind == "--touch")
					input = () => Input.SetTouches(new Touch[int.Parse(target)]);
				else if (kind == "--console")
					input = () => DevConsole.Console.Execute(target);
				else if (kind == "--type")
					input = () => Type(target);
				else if (kind == "--scene")
					input = () => SceneManager.LoadScene(target);
				else
					input = () => Click(target);
				inputs.Add(new KeyValuePair<int, Action>(int.Parse(step[0]), input));
			}
			else
			{
				frames = int.Parse(args[i]);
			}
		}

		AddScenes();
		SceneManager.LoadScene(0);
		System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
		for (int frame = 1; frame <= frames && !Engine.HasQuit; frame++)
		{
			foreach (KeyValuePair<int, Action> input in inputs)
				if (input.Key == frame)
					input.Value();
			Engine.Step();
			if (inputs.Exists(input => input.Key == frame))
				PrintScreen();
			// Each frame takes its 1/30 s of real time, as Unity's loop gives it.
			TimeSpan left = TimeSpan.FromSeconds(frame * Engine.FrameTime) - clock.Elapsed;
			if (left > TimeSpan.Zero)
				System.Threading.Thread.Sleep(left);
		}
		Console.WriteLine(Engine.HasQuit ? "Quit at frame " + Time.frameCount : "Ran " + Time.frameCount + " frames");
		return 0;
	}

	/// <summary>The game's scenes in build order, as the scene files would hold them.</summary>
	public static void AddScenes()
	{
		SceneManager.AddScene("Start", () =>
		{
			new GameObject("ClientNetworkManager").AddComponent<ClientNetworkManager>().IsCheat = Setting("GAME_CHEAT", "0") == "1";
			GameObject root = new GameObject("StartManager");
			root.SetActive(false);
			csStartManager start = root.AddComponent<csStartManager>();
			start.ServerURL = Setting("GAME_SERVER_URL", "http://127.0.0.1:4200/api/Game");
			start.ChattingServerIP = Setting("CHAT_SERVER_IP", "127.0.0.1");
			start.ChattingServerPort = Setting("CHAT_SERVER_PORT", "3999");
			start.SyncServerIP = Setting("SYNC_SERVER_IP", "127.0.0.1");
			start.SyncServerPort = Setting("SYNC_SERVER_PORT", "3998");
			root.SetActive(true);
			UnityEngine.Object.Instantiate(Resources.Load<GameObject>("UI/Common/WaitMark"));
		});
		SceneManager.AddScene("Login", () =>
		{
			new GameObject("LoginManager").AddComponent<csLoginMgr>();
			UnityEngine.Object.Instantiate(Resources.Load<GameObject>("UI/Common/MessageBox"));
			UnityEngine.Object.Instantiate(Resources.Load<GameObject>("UI/Common/SystemMessage"));
			UnityEngine.Object.Instantiate(Resources.Load<GameObject>("UI/Common/WaitMark")).name = "WaitMark";
			UnityEngine.Object.Instantiate(Resources.Load<GameObject>("UI/Login/SelectLogin")).name = "SelectLogin";
		});
		SceneManager.AddScene("Lobby", AddLobby);
		SceneManager.AddScene("Dungeon", AddDungeon);
	}

	/// <summary>The lobby: its manager, the message box, the busy mark and its windows (not those the game loads by path), each from its view.</summary>
	static void AddLobby()
	{
		new GameObject("LobbyManager").AddComponent<csLobbyManager>();
		UnityEngine.Object.Instantiate(Resources.Load<GameObject>("UI/Common/MessageBox"));
		UnityEngine.Object.Instantiate(Resources.Load<GameObject>("UI/Common/SystemMessage"));
		UnityEngine.Object.Instantiate(Resources.Load<GameObject>("UI/Common/WaitMark")).name = "WaitMark";
		foreach (string window in new[] { "LobbyTop", "PrevLoadingPage", "HeadID", "SuperCommandLine", "WorldMap", "ReinforceWindow",
			"InvenToolTip", "HeroineToolTip", "ItemAssembleResult", "RepresentInfor", "BuffReinforce", "BuyRandomBox", "Counter", "PopupLink",
			"MonthFixed", "ShopBuyItem", "ShopReset", "ResourceShop", "RefreshPriceMessage", "EditorTool", "AssembleToolTip", "EquipToolTip",
			"BuyShopItemMessageBox", "CashShortageBuyErrorWindow", "CountShortageBuyErrorWindow", "ForgeListWindow", "ForgeStatusWindow",
			"ForgeResultWindow", "ForgeTeamManager", "GuildRecommandWindow", "GuildCreateWindow", "GuildInformationWindow", "GuildInformationChangedWindow",
			"GuildMercenaryWindow", "GuildMercenaryMessageBox", "HeroineInforToolTip", "DungeonPage" })
			UnityEngine.Object.Instantiate(Resources.Load<GameObject>("UI/Lobby/" + window)).name = window;
	}

	/// <summary>
	/// The dungeon: the camera, the map's trigger manager, the game manager (which loads the map
	/// of its map row), a monster spawner, a prop, the in-game HUD and the stage's title.
	/// </summary>
	static void AddDungeon()
	{
		GameObject camera = new GameObject("Main Camera");
		camera.tag = "MainCamera";
		camera.transform.position = new Vector3(6f, 2f, -12f);
		camera.AddComponent<Camera>();
		camera.AddComponent<CustomCamera>();

		new GameObject("TriggerMgr").AddComponent<csTriggerMgr>();
		GameObject manager = new GameObject("PveManager");
		manager.SetActive(false);
		manager.AddComponent<csPveManager>().m_nMapIndex = 1;
		manager.SetActive(true);

		GameObject spawner = new GameObject("MonsterCreater");
		spawner.transform.position = new Vector3(6f, 0f, 0f);
		spawner.AddComponent<BoxCollider>().bounds = new Bounds(spawner.transform.position, new Vector3(2f, 1f, 2f));
		MonsterCreater creater = spawner.AddComponent<MonsterCreater>();
		creater.m_nMonsterID = 1001;
		creater.m_eAvatar = AVATAR_CLASS.MONSTER;
		creater.m_bActive = true;

		GameObject prop = new GameObject("ObjectCreater");
		prop.transform.position = new Vector3(3f, 0f, 1f);
		ObjectCreater objects = prop.AddComponent<ObjectCreater>();
		objects.m_nObjectID = new int[] { 1 };
		objects.m_bActive = true;

		UnityEngine.Object.Instantiate(Resources.Load<GameObject>("UI/Ingame/InGameHUD")).name = "InGameHUD";
		UnityEngine.Object.Instantiate(Resources.Load<GameObject>("UI/Ingame/LobbyName")).name = "LobbyName";
	}

	static string Setting(string name, string fallback)
	{
		return Environment.GetEnvironmentVariable(name) ?? fallback;
	}

	/// <summary>
	/// A touch on the first object of that name that the player can touch (shown, with its
	/// collider on), as NGUI hands it on: pressed, released, clicked.
	/// </summary>
	static void Click(string name)
	{
		GameObject target = Touchable(name);
		if (target == null)
		{
			Console.WriteLine("(nothing called " + name + " to click)");
			return;
		}
		UICamera.lastTouchPosition = new Vector2(target.transform.position.x + Screen.width / 2f, target.transform.position.y + Screen.height / 2f);
		UICamera.Notify(target, "OnPress", true);
		UICamera.Notify(target, "OnPress", false);
		UICamera.Notify(target, "OnClick", null);
	}

	/// <summary>Text typed into the field of that name ("Input=hello"), which takes the focus.</summary>
	static void Type(string nameAndText)
	{
		string[] parts = nameAndText.Split('=', 2);
		GameObject target = Touchable(parts[0]);
		UIInput input = target == null ? null : target.GetComponentInChildren<UIInput>();
		if (input == null)
		{
			Console.WriteLine("(no text field called " + parts[0] + ")");
			return;
		}
		input.isSelected = true;
		input.value = parts[1];
	}

	static GameObject Touchable(string name)
	{
		foreach (Transform t in UnityEngine.Object.FindObjectsOfType<Transform>())
		{
			Collider collider = t.GetComponent<Collider>();
			if (t.name == name && Visible(t) && (collider == null || collider.enabled))
				return t.gameObject;
		}
		return null;
	}

	/// <summary>On and drawn: no panel above it faded out, no scale of nothing.</summary>
	static bool Visible(Transform t)
	{
		UIWidget widget = t.GetComponent<UIWidget>();
		if (!t.gameObject.activeInHierarchy || (widget != null && widget.alpha <= 0f))
			return false;
		for (; t != null; t = t.parent)
		{
			UIPanel panel = t.GetComponent<UIPanel>();
			if (t.localScale.x == 0f || t.localScale.y == 0f || (panel != null && panel.alpha <= 0f))
				return false;
		}
		return true;
	}

	/// <summary>What the player sees: each window (or root) on screen with its texts.</summary>
	static void PrintScreen()
	{
		List<string> windows = new List<string>();
		Dictionary<string, List<string>> texts = new Dictionary<string, List<string>>();
		foreach (UILabel label in UnityEngine.Object.FindObjectsOfType<UILabel>())
		{
			if (label.text.Length == 0 || !Visible(label.transform))
				continue;
			IronInterface.IronObject window = label.GetComponentInParent<IronInterface.IronObject>();
			string owner = window != null ? window.name : label.transform.root.name;
			if (!texts.ContainsKey(owner))
			{
				windows.Add(owner);
				texts[owner] = new List<string>();
			}
			texts[owner].Add(label.text);
		}
		foreach (string owner in windows)
			Console.WriteLine("[screen] " + owner + ": " + string.Join(" | ", texts[owner]));
	}
}
