/*
 * Drives the login scene and its character viewer. Unless the character-select step is active,
 * Start switches the scene type, fires the login-ready event with the local user ID, hides the
 * indicator and plays the start sound, with an impact sound 1.9 seconds later. Escape opens a
 * two-button quit box; OnApplicationQuit cancels every quit until its OK button sets bAllowQuit.
 * The viewer spawns a champion under CharacterViewerPoint, turns it on drag and strips parts on a
 * double tap, and _UpdateInvenHero restores them after five seconds.
 */
using UnityEngine;
using IronInterface;

public class csLoginMgr : MonoBehaviour
{
	public static csLoginMgr instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = FindObjectOfType(typeof(csLoginMgr)) as csLoginMgr;	//instance이 없다면 해당 하이어라키내에서 찾는다.
			}
			return _instance;
		}
	}
	private static csLoginMgr _instance;

	void Awake()
	{
	}

	[HideInInspector]
    public bool bFirstLogin = false;

	void OnApplicationQuit()
	{
		if (!bAllowQuit)
		{
			Application.CancelQuit();
		}
	}


	bool bAllowQuit;

	void Start()
	{
		if (ToolSingleton<IContents>.ByInstance.IsCharacterSelectStep == false)
		{
			csSceneMgr.instance.SetSceneType(GAME_SCENE_TYPE.LOGIN);

			// 유저 디비정보관련
			IronEvent_System_Login_Ready.Shot(MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.UserID);

			csSceneMgr.instance.ActiveIndicator(false);

			csSoundMgr.instance.Play(SOUND_TYPE.UI_LOGIN_START, true);
			Invoke("ImpactSound", 1.9f);
		}
	}

	void ImpactSound()
	{
		csSoundMgr.instance.Play(SOUND_TYPE.UI_LOGIN_IMPACT, true);
	}

	void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			IronUI.MessageBox.Show(4012, IronUI.MessageBox.BtnType.Type_2Btn, QuitMessage);
		}
	}

	public void QuitMessage(bool p_isOkButton)
	{
		if (p_isOkButton == true)
		{
			bAllowQuit = true;
			Application.Quit();
		}
	}

	// ================================================================================
	// 인벤 캐릭터 터치(키틀드)
	// ================================================================================
	private void TouchInvenChampion(int pos)
	{
		if (InvenChampion.Avatar == null)
			return;

		float lastTouchTime = InvenChampion.LastTouchTime;
		InvenChampion.LastTouchTime = Time.time;

		// A press on a different position only records it and never strips anything.
		if (InvenChampion.LastTouchPos != pos)
		{
			InvenChampion.LastTouchTime = Time.time;
			InvenChampion.LastTouchPos = pos;
			return;
		}

		// A second tap on the same position within 0.8 s strips the part, for example taps at 10.0
		// s and 10.5 s. Every press refreshes the stored time, so a third quick tap counts again.
		const float delayTime = 0.8f;
		if (Time.time - lastTouchTime < delayTime)
		{
			csPartsInfo parts = InvenChampion.Avatar.GetComponent<csPartsInfo>();
			// Position 1 is the helmet, 2 the body together with the glove, and 3 the leg. Any
			// other position does nothing, and each case needs the part equipped.
			switch (pos)
			{
				case 1:
					if (parts && parts.isEquip(PARTS_TYPE.HELMET))
					{
						parts.RemoveParts(PARTS_TYPE.HELMET);
						InvenChampion.Avatar.GetComponent<csAvatar>().DamageAni();
						// Five seconds until _UpdateInvenHero puts the part back.
						InvenChampion.HeadTimer = 5.0f;
					}
					break;
				case 2:
					if (parts && parts.isEquip(PARTS_TYPE.BODY))
					{
						parts.RemoveParts(PARTS_TYPE.BODY);
						parts.RemoveParts(PARTS_TYPE.GLOVE);
						InvenChampion.Avatar.GetComponent<csAvatar>().DamageAni();
						InvenChampion.BodyTimer = 5.0f;
					}
					break;
				case 3:
					if (parts && parts.isEquip(PARTS_TYPE.LEG))
					{
						parts.RemoveParts(PARTS_TYPE.LEG);
						InvenChampion.Avatar.GetComponent<csAvatar>().DamageAni();
						InvenChampion.LegTimer = 5.0f;
					}
					break;
			}
		}
	}

	void _UpdateInvenHero()
	{
		if (InvenChampion.HeadTimer > 0.0f)
		{
			InvenChampion.HeadTimer -= Time.deltaTime;
			// The repair runs once, on the frame the timer drops below zero; the outer > 0 check
			// then stops further countdown.
			if (InvenChampion.HeadTimer < 0.0f)
			{
				csPartsInfo parts = InvenChampion.Avatar.GetComponent<csPartsInfo>();
				parts.RepairParts(PARTS_TYPE.HELMET);
			}
		}
		if (InvenChampion.BodyTimer > 0.0f)
		{
			InvenChampion.BodyTimer -= Time.deltaTime;
			if (InvenChampion.BodyTimer < 0.0f)
			{
				csPartsInfo parts = InvenChampion.Avatar.GetComponent<csPartsInfo>();
				parts.RepairParts(PARTS_TYPE.BODY);
				parts.RepairParts(PARTS_TYPE.GLOVE);
			}
		}
		if (InvenChampion.LegTimer > 0.0f)
		{
			InvenChampion.LegTimer -= Time.deltaTime;
			if (InvenChampion.LegTimer < 0.0f)
			{
				csPartsInfo parts = InvenChampion.Avatar.GetComponent<csPartsInfo>();
				parts.RepairParts(PARTS_TYPE.LEG);
			}
		}
	}

	void OnTouchInvenHero(IronUI.RotateHandler.InputType eInput, int pos, Vector2 p_vec)
	{
		switch (eInput)
		{
			case IronUI.RotateHandler.InputType.Drag:
				{
					// Yaw turns against horizontal drag at 3 degrees per unit: p_vec.x = 10
					// subtracts 30.
					InvenChampion.Rotate.y -= p_vec.x * 3;
					InvenChampion.Avatar.transform.eulerAngles = InvenChampion.Rotate;
				}
				break;
			case IronUI.RotateHandler.InputType.Press:
				{
					TouchInvenChampion(pos);
				}
				break;
			case IronUI.RotateHandler.InputType.UnPress:
				{
				}
				break;
		}
	}

	public Transform CharacterViewerPoint;
	UIChampion InvenChampion = new UIChampion();

	public void OnVisibleCharacter(QuaroRo.Heroine p_number, Vector3 p_localScale, Vector3 p_localRot)
	{
		if (CharacterViewerPoint != null)
		{
			// Any avatar from an earlier call is found by name and destroyed before the
			// replacement is given the same name.
			Transform Oldavatar = CharacterViewerPoint.FindChild("VisualCharacter");
			if (Oldavatar != null)
				Destroy(Oldavatar.gameObject);

			GameObject avatar = csAvatarMgr.instance.CreateUIChampion(p_number);
			// Clear resets the viewer state before the new avatar is attached.
			InvenChampion.Clear();
			InvenChampion.Avatar = avatar;
			avatar.name = "VisualCharacter";
			avatar.transform.parent = CharacterViewerPoint.transform;
			avatar.transform.localPosition = Vector3.zero;
			avatar.transform.localScale = p_localScale;
			avatar.transform.localEulerAngles = p_localRot;
			// World angles are read after parenting and local rotation, so dragging starts from
			// the pose shown.
			InvenChampion.Rotate = avatar.transform.eulerAngles;
		}
	}

	public GameObject SelectBG;
	public GameObject LogoEffect;

	void OnTouchDogamWindowDown(IronUI.RotateHandler.InputType eInput, Vector2 p_vec)
	{
		// Position 0 matches no part case, so a press here only updates tap tracking.
		OnTouchInvenHero(eInput, 0, p_vec);
	}

	public void EffectOff()
	{
		if( LogoEffect != null)
		    LogoEffect.SetActive(false);
		
	}
}
