/*
 * Keeps player options and word-filter lists in one component that survives scene loads. Awake
 * loads Option.txt from a platform-dependent folder into an OptionInfo, rewriting the file from
 * current values when it is missing or its first field differs from DateVer, then applies the
 * saved graphic level; quitting saves the options again. When bundle mode is on, Update waits
 * until asset bundles finish, then fills the filter lists from text assets. The remaining methods
 * read or write a single line of text in the same folder.
 */
using UnityEngine;
using System;
using System.Collections;			// List
using System.Collections.Generic;	// Dictionary
using System.IO;

public class csFileMgr : MonoBehaviour
{
	public class OptionInfo
	{
		public string account;
		public string pmid;
		public int ef_vol = 50;
		public int ef_mute = 1;
		public int bg_vol = 50;
		public int bg_mute = 1;
		public int graphic_level;
		public int HideHelmet;
		public int AutoSkill;
		public int SkillScene = 1;
		public int useVibe;
		public int denialPushMsg;
		public int useSleep;
		public int Protect;
		public int Effect = 1;
		public int InputVibe;

		public int Cinema1;
		public int Cinema2;

		/// <summary>
		/// Effects count as on for any value except 0.
		/// </summary>
		public bool useEffect()
		{
			if (Effect == 0) { return false; } else return true;
		}
	}

	static csFileMgr _instance;
	/// <summary>
	/// Lazily finds the scene's csFileMgr and caches it; OnApplicationQuit clears the cache.
	/// </summary>
	public static csFileMgr instance
	{
		get
		{
			if (null == _instance)
			{
				_instance = FindObjectOfType(typeof(csFileMgr)) as csFileMgr;
			}

			return _instance;
		}
	}

	/// <summary>
	/// Version tag written as the first field of Option.txt; a file whose first field differs is
	/// ignored and overwritten, so changing the field layout needs a new tag.
	/// </summary>
	string DateVer = "201601081206";
	OptionInfo m_OptionInfo = new OptionInfo();
	public OptionInfo GetOptionInfo()
	{
		return m_OptionInfo;
	}

	int Width, Height;

	public List<string> FilterWordList = new List<string>();					// 필터에 등록할 단어들
	public List<string> FilterWordChatList = new List<string>();				// 필터에 등록할 채팅 단어들

	//////////////////////////////////////////////////////////////////////////
	// 메시지 펌프
	//////////////////////////////////////////////////////////////////////////
	void OnApplicationQuit()
	{
		SaveOptionFile();
		_instance = null;
	}
	void Awake()
	{
		DontDestroyOnLoad(this);
		ReadSystemData();

		// Width is captured once here, before any SetResolution call, so graphic level 0 keeps
		// deriving its height from the startup width.
		Width = Screen.width;
		Height = Screen.height;
		SetGraphicLevel(m_OptionInfo.graphic_level);
	}
	void Update()
	{
		if (MonoSingletonWithCreateDontDestory<ResManager>.Instance.IsBundleMode)
		{
			if (MonoSingletonWithCreateDontDestory<ResManager>.Instance.AssetBundleMgr.IsCompletedAssetBundle == false)
				return;
		}
		//wordfilter
		if (FilterWordList.Count <= 0)
		{
			InitFilterWord();
		}
	}

	void Start()
	{
	}

	public void SetGraphicLevel(int level)
	{
		m_OptionInfo.graphic_level = level;
		switch (level)
		{
			// Low keeps the startup width and uses integer math for a 16:9 height: width 1080
			// gives 1080 / 16 = 67, times 9 = 603.
			case 0: Screen.SetResolution(Width, Width / 16 * 9, true); break; // Low
			case 1: Screen.SetResolution(854, 480, true); break; // Med
			case 2: Screen.SetResolution(1280, 720, true); break; // High
			case 3: Screen.SetResolution(1920, 1080, true); break;
		}
	}

	// wordfilter
	void InitFilterWord()
	{
		// Language falls back to "eng" when no preference is stored, and it picks which filter
		// file is loaded.
		string Language = PlayerPrefs.GetString("Language", "eng");
		TextAsset aTextAsset = ResManager.Load<TextAsset>("Text", "FilterWords_" + Language + ".txt", true);
		ByteReader reader = new ByteReader(aTextAsset);
		// Only the first line is used; words are comma-separated on it.
		string LoadString = reader.ReadLine();

		// An empty first line ends the method before the chat word file is read, so both lists
		// stay empty.
		if (string.IsNullOrEmpty(LoadString))
			return;

		string[] arrayTargetStr = LoadString.Split(',');

		// Walks backwards and skips empty entries, so "a,,b," is stored as "b", "a".
		for (int i = arrayTargetStr.Length - 1; i >= 0; i--)
		{
			if (string.IsNullOrEmpty(arrayTargetStr[i]))
				continue;

			FilterWordList.Add(arrayTargetStr[i]);
		}

		TextAsset aTextAsset2 = ResManager.Load<TextAsset>("Text", "ChatFilterWords_" + Language + ".txt", true);
		ByteReader reader2 = new ByteReader(aTextAsset2);
		string LoadString2 = reader2.ReadLine();
		if (string.IsNullOrEmpty(LoadString2))
			return;

		string[] arrayTargetStr2 = LoadString2.Split(',');
		for (int i = arrayTargetStr2.Length - 1; i >= 0; i--)
		{
			if (string.IsNullOrEmpty(arrayTargetStr2[i]))
				continue;

			FilterWordChatList.Add(arrayTargetStr2[i]);
		}
	}


	//////////////////////////////////////////////////////////////////////////
	// 파일처리
	//////////////////////////////////////////////////////////////////////////

	// =======================================
	// Option 정보를 Read
	// =======================================
	public void ReadSystemData()
	{
		string name = pathForDocumentsFile("Option.txt");

		if (System.IO.File.Exists(name))
		{
			FileStream fs = new FileStream(name, FileMode.Open, FileAccess.Read);
			StreamReader sr = new StreamReader(fs);

			int i = 0;
			string Buf = sr.ReadLine();
			// A null first line splits to one empty field, which fails the version check and
			// triggers a rewrite with current values.
			string[] split = (Buf ?? string.Empty).Split('|');
			if (split[i++] == DateVer)
			{
				// Fields are read in exactly the order SaveOptionFile writes them; int.Parse
				// throws on a non-numeric field.
				m_OptionInfo.account = split[i++];
				m_OptionInfo.pmid = split[i++];
				m_OptionInfo.ef_vol = int.Parse(split[i++]);
				m_OptionInfo.ef_mute = int.Parse(split[i++]);
				m_OptionInfo.bg_vol = int.Parse(split[i++]);
				m_OptionInfo.bg_mute = int.Parse(split[i++]);
				m_OptionInfo.graphic_level = int.Parse(split[i++]);
				m_OptionInfo.HideHelmet = int.Parse(split[i++]);
				m_OptionInfo.AutoSkill = int.Parse(split[i++]);
				m_OptionInfo.SkillScene = int.Parse(split[i++]);
				m_OptionInfo.useVibe = int.Parse(split[i++]);
				m_OptionInfo.denialPushMsg = int.Parse(split[i++]);
				m_OptionInfo.useSleep = int.Parse(split[i++]);
				m_OptionInfo.Protect = int.Parse(split[i++]);
				m_OptionInfo.Effect = int.Parse(split[i++]);
				m_OptionInfo.InputVibe = int.Parse(split[i++]);
				m_OptionInfo.Cinema1 = int.Parse(split[i++]);
				m_OptionInfo.Cinema2 = int.Parse(split[i++]);
				sr.Close();
				fs.Close();
			}
			else
			{
				// 옵션 정보변경될 경우 새로 쓴다.
				sr.Close();
				fs.Close();
				SaveOptionFile();
			}
		}
		else
		{
			SaveOptionFile();
		}
	}

	// =======================================
	// Option 정보를 Write
	// =======================================
	public void SaveOptionFile()
	{
		if (csAccountMgr.instance)
			csAccountMgr.instance.SleepMode(false);

		string name = pathForDocumentsFile("Option.txt");

		// FileMode.Create truncates any existing file, so each save replaces the whole record.
		FileStream fs = new FileStream(name, FileMode.Create, FileAccess.Write);
		StreamWriter sw = new StreamWriter(fs);

		// Builds one pipe-separated line: the version tag, then each option in the order
		// ReadSystemData expects.
		string str = DateVer
		+ "|" + m_OptionInfo.account
		+ "|" + m_OptionInfo.pmid
		+ "|" + m_OptionInfo.ef_vol.ToString()
		+ "|" + m_OptionInfo.ef_mute.ToString()
		+ "|" + m_OptionInfo.bg_vol.ToString()
		+ "|" + m_OptionInfo.bg_mute.ToString()
		+ "|" + m_OptionInfo.graphic_level.ToString()
		+ "|" + m_OptionInfo.HideHelmet.ToString()
		+ "|" + m_OptionInfo.AutoSkill.ToString()
		+ "|" + m_OptionInfo.SkillScene.ToString()
		+ "|" + m_OptionInfo.useVibe.ToString()
		+ "|" + m_OptionInfo.denialPushMsg.ToString()
		+ "|" + m_OptionInfo.useSleep.ToString()
		+ "|" + m_OptionInfo.Protect.ToString()
		+ "|" + m_OptionInfo.Effect.ToString()
		+ "|" + m_OptionInfo.InputVibe.ToString()
		+ "|" + m_OptionInfo.Cinema1.ToString()
		+ "|" + m_OptionInfo.Cinema2.ToString();

		sw.WriteLine(str);

		sw.Close();
		fs.Close();
	}

	// =======================================
	// String을 파일에 보낸다
	// =======================================
	public void writeStringToFile(string str, string filename)
	{
		string name = pathForDocumentsFile(filename);

		// Overwrites the target with str plus a line break.
		FileStream fs = new FileStream(name, FileMode.Create, FileAccess.Write);

		StreamWriter sw = new StreamWriter(fs);
		sw.WriteLine(str);

		sw.Close();
		fs.Close();
	}

	/// <summary>
	/// Returns only the first line of the file, or null when the file does not exist.
	/// </summary>
	public string readStringFromFile(string filename)
	{
		string name = pathForDocumentsFile(filename);

		if (System.IO.File.Exists(name))
		{
			FileStream fs = new FileStream(name, FileMode.Open, FileAccess.Read);
			StreamReader sr = new StreamReader(fs);

			string retString = null;
			retString = sr.ReadLine();

			sr.Close();
			fs.Close();

			return retString;
		}
		else
			return null;
	}

	/// <summary>
	/// Resolves the folder for writable files by platform. On iOS it drops the last five characters
	/// of dataPath and then the last path segment, and adds Documents: "/x/App.app/Data" becomes
	/// "/x/Documents". On Android and elsewhere it uses the parent folder of persistentDataPath or
	/// dataPath.
	/// </summary>
	public string pathForDocumentsFile(string filename)
	{
		if (Application.platform == RuntimePlatform.IPhonePlayer)
		{
			string path = Application.dataPath.Substring(0, Application.dataPath.Length - 5);
			path = path.Substring(0, path.LastIndexOf('/'));
			return Path.Combine(Path.Combine(path, "Documents"), filename);
		}
		else if (Application.platform == RuntimePlatform.Android)
		{
			string path = Application.persistentDataPath;
			path = path.Substring(0, path.LastIndexOf('/'));
			return Path.Combine(path, filename);
		}
		else
		{
			string path = Application.dataPath;
			path = path.Substring(0, path.LastIndexOf('/'));
			return Path.Combine(path, filename);
		}
	}

	/// <summary>
	/// Makes the same platform choice without moving up a folder: on iOS "/x/App.app/Data" gives
	/// "/x/App.app/Documents", and elsewhere the file sits directly in persistentDataPath or
	/// dataPath.
	/// </summary>
	public string pathForResource(string filename)
	{
		if (Application.platform == RuntimePlatform.IPhonePlayer)
		{			
			string path = Application.dataPath.Substring(0, Application.dataPath.Length - 5);
			return Path.Combine(Path.Combine(path, "Documents"), filename);
		}
		else if (Application.platform == RuntimePlatform.Android)
		{
			string path = Application.persistentDataPath;
			return Path.Combine(path, filename);
		}
		else
		{
			string path = Application.dataPath;
			return Path.Combine(path, filename);
		}
	}
}
