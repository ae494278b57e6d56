/*
 * Boots the client. Awake creates a "Manager" object, keeps the screen awake, forces 1280x720
 * fullscreen and runs Init. Init attaches the file and account managers, starts the resource,
 * application and network singletons, and either starts FrontWebManager in bundle mode or runs the
 * second loading stage at once. Update runs InitTable once on the first frame, and again whenever
 * FinishReadTable sets the flag. InitTable attaches the remaining managers and sets bInitTable,
 * after which each frame asks for the login scene. OnApplicationQuit cancels any quit until a
 * message box callback sets bAllowQuit.
 */
using System;
using System.Security.Cryptography;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using Utility;

using IronUI;

public class csStartManager : MonoBehaviour
{
	public string ServerURL = "http://203.0.113.10:4200/api/Game";
	public string ChattingServerIP = "203.0.113.20";
	public string ChattingServerPort = "3999";
	public string SyncServerIP = "203.0.113.20";
	public string SyncServerPort = "3998";

	public bool IsBundleMode;
	public bool IsLocalBundle;

	private static csStartManager _instance;
	/// <summary>
	/// Looks up and caches the scene's csStartManager on first access. It stays null if none is
	/// present.
	/// </summary>
	public static csStartManager instance
	{
		get
		{
			if(_instance == null)
				_instance = FindObjectOfType(typeof(csStartManager)) as csStartManager;
			return _instance;
		}
	}


	private int client_build_date;

	private bool bInitTable = false;

	GameObject Mgr;
	private bool bAllowQuit = false;

	private bool bReserveInitTable = true;

	void Awake()
	{
		Mgr = new GameObject("Manager");
		// CheckVer compares this against ClientVer in system row 1.
		client_build_date = 15072204;
		Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Small);
		Screen.sleepTimeout = SleepTimeout.NeverSleep;

		Screen.SetResolution(1280, 720, true);
		// Both branches call Init, so every platform follows the same path.
		if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
		{
			Init();
		}
		else
		{
			Init();
		}
	}
	
	void Start()
	{
		Wait.Show("Table");
	}
	void OnApplicationQuit()
	{
		// A quit is cancelled here unless a callback has set bAllowQuit first. That makes
		// QuitMessage, AuthFailMessage and UpdateClient the only ways out.
		if(!bAllowQuit)
			Application.CancelQuit();
	}

	public void Init()
	{
		ToolSingleton<IContents>.ByInstance.IsCharacterSelectStep = false;

		Mgr.AddComponent<csFileMgr>();
		Mgr.AddComponent<csAccountMgr>();

		MonoSingletonWithCreateDontDestory<ResManager>.Instance.Init(true);
		MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.Init();

		csAccountMgr.instance.bIncludeTable = true;
		MonoSingletonWithCreateDontDestory<ClientNetworkManager>.Instance.Init(ServerURL, ChattingServerIP, ChattingServerPort, SyncServerIP, SyncServerPort);

		if(!Util.LanguageTest())
			Util.InitLanguage();

		// Outside bundle mode, the second loading stage runs immediately, before
		// ResourceManager.InitFirst.
		if(MonoSingletonWithCreateDontDestory<ResManager>.Instance.IsBundleMode)
		{
			MonoSingletonWithCreateDontDestory<FrontWebManager>.Instance.Init(IsLocalBundle);
		}
		else
		{
			CompletedLoadBundles();
		}
		ResourceManager.instance.InitFirst();
		TrackingManager.Init();
	}

	public static void CompletedLoadBundles()
	{
		Localization.SecondLoadTable();
		ResourceManager.instance.InitSecond();
		csLobbyManager.PrecacheLobby();
	}

	void Update()
	{
		// The flag starts true, so tables are set up on the first frame. Clearing it afterwards
		// stops the call from repeating until FinishReadTable sets it again.
		if(bReserveInitTable)
		{
			InitTable();
			bReserveInitTable = false;
		}

		// Once bInitTable is true, this request is repeated on every frame.
		if(bInitTable)
			StartStepFinish();

		if(bInitTable && Input.GetKeyDown(KeyCode.Escape) && IronInput.IsEscapeKey())
		{
			// This is a two-button box. Only OK quits, through QuitMessage.
			MessageBox.Show(4012, MessageBox.BtnType.Type_2Btn, QuitMessage);
		}
	}

	public void QuitMessage(bool p_isOkButton)
	{
		if(p_isOkButton)
		{
			bAllowQuit = true;
			Application.Quit();
		}
	}

	void AuthFailMessage(bool p_isOkButton)
	{
		// Quits whichever button was pressed.
		bAllowQuit = true;
		Application.Quit();
	}


	void UpdateClient(bool p_isOkButton)
	{
		if(p_isOkButton)
		{
			// On OK, opens the UpdateTest URL from platform row 2. The app then quits either way.
			ResPlatform t_respl = ResourceManager.instance.GetResPlatform(2);

			Application.OpenURL(t_respl.UpdateTest);
		}
		bAllowQuit = true;
		Application.Quit();
	}

	void StartStepFinish()
	{
		csSceneMgr.instance.LoadScene(GAME_SCENE_TYPE.LOGIN);
	}

	private IEnumerator QuitTimer(float timer)
	{
		yield return new WaitForSeconds(timer);
		Application.Quit();
	}

	public void FinishReadTable()
	{
		bReserveInitTable = true;
	}

	private void InitTable()
	{
		Wait.Hide("Table");
		bInitTable = true;

		ResSystem system = ResourceManager.instance.GetResSystem(1);

		csAccountMgr.instance.bVerOutSide = system.OutSide;

		Mgr.AddComponent<csAvatarMgr>();
		Mgr.AddComponent<csEffectMgr>();
		Mgr.AddComponent<csOptionMgr>();
		Mgr.AddComponent<csSceneMgr>();
		Mgr.AddComponent<csScoreMgr>();
		Mgr.AddComponent<csSoundMgr>();
		Mgr.AddComponent<csWebviewMgr>();
		Mgr.AddComponent<csDropMgr>();
		Mgr.AddComponent<csBgObjectMgr>();
		Mgr.AddComponent<csMovieMgr>();
		Mgr.AddComponent<csSceneEventMgr>();

		csSoundMgr.instance.SetInit();
	}

	public void PatchError()
	{
		MessageBox.Show(4014, MessageBox.BtnType.Type_2Btn, QuitMessage);
	}

	public void AuthFail()
	{
		MessageBox.Show(4016, MessageBox.BtnType.Type_2Btn, AuthFailMessage);
	}

	public bool CheckVer()
	{
		// On a mismatch, shows the update prompt and returns false.
		if(ResourceManager.instance.GetResSystem(1).ClientVer != client_build_date)
		{
			Debug.LogError("Check Version Error!");
			MessageBox.Show(4015, MessageBox.BtnType.Type_2Btn, UpdateClient);
			return false;
		}

		return true;
	}
}
