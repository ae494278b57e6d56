/*
 * Runs the lobby profile window and a review popup. IronRepresentInfor shows three tabs for
 * account information, options and language, lets the player pick a representative heroine from a
 * slot list, saves option switches in PlayerPrefs and links the account to Google Play through a
 * polled login and a link request. SHOW_REPRESENT_INFOR opens it through InitWindow, and further
 * events routed to OnEventProcess rebuild the slots, confirm the representative and show link
 * results. A heroine picked but not yet confirmed is kept apart and resent when the layer is
 * removed. IronReview is loaded by OpenReviewForEvent only while LocalInfo's review flag is unset.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using IronInterface;
using QuaroRo;
using JalmeRia;
using JalmeRia.Protocol;
using Google.ProtocolBuffers;

namespace IronInterface
{
	public class IronRepresentInfor : IronVisibleBase
	{
		//-----------
		// Item UI Variable
		//-----------
		const byte MAX_USERINFO_TAB_COUNT = 3;

		public GameObject BtnInformation;
		public GameObject BtnSetting;
		public GameObject BtnLanguage;
		public GameObject VersionText;

		
		public GameObject[] TabIndex;
		public GameObject MyCharacterList;
		public GameObject[] MyHeroine;
		public GameObject CharacterGrid;
		public GameObject RepresentImage;

		public GameObject AccountInfor;
		public GameObject AccountLevel;
		public GameObject AccountExp;
		public GameObject MaxHeroineLevel;
		public GameObject IntroduceText;
		public GameObject ExpGauge;
		
		public GameObject GuildInfor;
		public GameObject GuildName;
		public GameObject VIPLevelText;
		public GameObject[] GuildImage;

		public GameObject[] LangIndex;
		public GameObject LanguageSelectBox;

		public GameObject[] SettingIndex;
		public GameObject[] BtnOn;


		public GameObject BtnCoupon;
		
		//-----------
		// Normal UI Param
		//-----------
		bool m_bHeroineListPush = false;
		/// <summary>
		/// Table number of the heroine last picked in the list, while m_iCurrentNumber holds the
		/// confirmed representative; OnRemoveLayer resends the pick when the two differ.
		/// </summary>
		int m_iRecentNumber = 0;
		int m_iCurrentNumber = 0;
		//--------------
		// Member variable
		//--------------
		private List<Transform> m_pTransformList = new List<Transform>();
		/// <summary>
		/// Filled in Start in tab order, so ShowTab can mark the chosen tab's toggle by index.
		/// </summary>
		private UIToggle[] tabToggle = new UIToggle[MAX_USERINFO_TAB_COUNT];
		public IronRepresentInfor()
			:base(IronInterface.HandlerType.LobbyScene_Represent_Infor)
		{
			
		}
		
		/// <summary>
		/// Relabels the seven language buttons: each keeps its native name and adds, in NGUI colour
		/// markup, the localized entry for its key looked up with language index p_index, which
		/// SelectLanguage chooses.
		/// </summary>
		void SetLanguageBtnLabel( int p_index )
		{
			LangIndex[0].transform.Find("Label").GetComponent<UILabel>().text = "English\n[aaaaaa]" + Localization.GetByIndex(p_index, "51") + "[-]" ;
			LangIndex[1].transform.Find("Label").GetComponent<UILabel>().text = "한국어\n[aaaaaa]" + Localization.GetByIndex(p_index, "52")+ "[-]" ;
			LangIndex[2].transform.Find("Label").GetComponent<UILabel>().text = "(繁體)中文\n[aaaaaa]" + Localization.GetByIndex(p_index, "57")+ "[-]" ;
			LangIndex[3].transform.Find("Label").GetComponent<UILabel>().text = "Bahasa Indonesia\n[aaaaaa]" + Localization.GetByIndex(p_index, "55") + "[-]" ;
			LangIndex[4].transform.Find("Label").GetComponent<UILabel>().text = "日本語\n[aaaaaa]" + Localization.GetByIndex(p_index, "56")+ "[-]" ;
			LangIndex[5].transform.Find("Label").GetComponent<UILabel>().text = "Español\n[aaaaaa]" + Localization.GetByIndex(p_index, "53")+ "[-]" ;
			LangIndex[6].transform.Find("Label").GetComponent<UILabel>().text = "português\n[aaaaaa]" + Localization.GetByIndex(p_index, "54")+ "[-]" ;
		}
		
		
		/// <summary>
		/// Closes the heroine list first if it is open; otherwise removes the top IronLayer window.
		/// EscapeKeyDown follows the same order.
		/// </summary>
		public void CloseButtonClick()
		{
			if(IsShow(MyCharacterList))
			{
				Hide(MyCharacterList);
				return;
			}
			IronLayer.DeleteTopLayer();
		}	
		
		protected override void Awake()
		{
			base.Awake();
			// Registers this window for the Google link failure event that OnGoogleLogin sends,
			// which OnEventProcess turns into the result popup.
			Collector.Current.AddCatchEvent(IronEvent.SHOW_GOOGLELINKFAIL, this);
		}
		
		/// <summary>
		/// Applies a pick from the heroine list; p_iNumber is the slot order passed to
		/// GetVisualHeroine.
		/// </summary>
		void ChangedHeroine( int p_iNumber )
		{
			Heroine pHeroine = IContents.MyHero.GetVisualHeroine(p_iNumber);
			if(pHeroine == null)
				return;
			// Repeated picks of the same heroine are ignored.
			if(m_iRecentNumber == pHeroine.TableNumber)
				return;
			
			m_iRecentNumber = pHeroine.TableNumber;
			if(m_iRecentNumber == m_iCurrentNumber)
				return;
			// Shows the new portrait and asks MyHero to switch the representative to the picked
			// table number.
			ChangedSpriteImage( RepresentImage, pHeroine.ImageIconOn );
			IContents.MyHero.ChangedRepresentNumber(m_iRecentNumber);
		}
		
		protected override void Start ()
		{
			base.Start ();
			// Fills the heroine slots and seeds both numbers from the current representative, so
			// no change is pending at start.
			UpdateHeroinePush();
			Heroine pHeroine = IContents.MyHero.RepresentHeroine;
			if(pHeroine != null)
			{
				m_iCurrentNumber = pHeroine.TableNumber;
				m_iRecentNumber = pHeroine.TableNumber;
				ChangedSpriteImage( RepresentImage, pHeroine.ImageIconOn);
			}
			
			
			tabToggle[0] = BtnInformation.GetComponent<UIToggle>();
			tabToggle[1] = BtnSetting.GetComponent<UIToggle>();
			tabToggle[2] = BtnLanguage.GetComponent<UIToggle>();

			// Tab 관련 UI Update
			UpdateInformationTab();

			// The link result popup stays hidden until a link event arrives.
			Hide(PopupLinkResult);
		}
		
		/// <summary>
		/// Refreshes account labels, the guild block and the Google button text, and closes the
		/// heroine list.
		/// </summary>
		public void UpdateInformationTab()
		{
			ChangedLabelText(VIPLevelText, "V " + IContents.Account.VipLevel);
			ChangedLabelText(AccountInfor, string.Format( Localization.Get("542"), IContents.Account.NickName));
			ChangedLabelText(IntroduceText, IContents.Account.IntroduceText.ToString());
			ChangedLabelText(AccountLevel, string.Format( Localization.Get("543"), IContents.Account.AccountLevel));
			ResUserLevelExp pData = ResourceManager.instance.GetResUserLevelExp(IContents.Account.AccountLevel);
			ChangedLabelText(MaxHeroineLevel, string.Format( Localization.Get("545"), pData.Level));

			// Fills the gauge with current exp over the level's need, e.g. 300 of 1200 gives 0.25.
			float fPercentGauge = (float)IContents.Account.AccountExp / (float) pData.NeedExp;
			ChangedProgressBar(ExpGauge, fPercentGauge);
			// Below level 99 the label shows needed and current exp; otherwise it shows a fixed
			// text and a full gauge, overriding the ratio set above.
			if(IContents.Account.AccountLevel < 99)
			{
				ChangedLabelText(AccountExp, string.Format( Localization.Get("544"),
				                                            ResourceManager.instance.GetResUserLevelExp(IContents.Account.AccountLevel).NeedExp, IContents.Account.AccountExp));
			}
			else
			{
				ChangedLabelText(AccountExp, Localization.Get("896"));
				ChangedProgressBar(ExpGauge, 1.0f);
			}

			SetGuildInfo(IContents.GuildInfor.MyGuildInfor);
			
			Hide(MyCharacterList);


			SetGoogleLoginStatus();

		}
		/////////////////////////////////////

		void SetGoogleLoginStatus()
		{
			int nGoogleID = 6084; // LOGIN
			if(Singleton<GooglePlayHandler>.instance != null)
			{
				if(Singleton<GooglePlayHandler>.instance.IsLogin == false)
				{
					nGoogleID = 6084; // LOGIN
				}
				else
				{
					nGoogleID = 5040; // LOGOUT
				}
			}

			ChangedLabelText(NewGoogleLinkLabel, Localization.Get(nGoogleID.ToString()));
		}
		
		public void ChangedTownChannel()
		{
			IronLayer.DeleteTopLayer();
			IronUIEvent.ShotEvent(IronEvent.SHOW_MESSAGE_BOX_TOWN_CHANNEL_TYPE);
			csSoundMgr.instance.Play(SOUND_TYPE.UI_CLICK1, false, false);
			
		}
		
		public override void EscapeKeyDown()
		{
			// 캐릭터 선택 창이 열려 있으면 먼저 닫아준다.
			if(IsShow(MyCharacterList))
			{
				Hide(MyCharacterList);
				return;
			}
			IronLayer.DeleteTopLayer();
			
		}
		
		/// <summary>
		/// Plays the tab sound and maps the clicked button to tab 0, 1 or 2; any other object only
		/// plays the sound.
		/// </summary>
		public void OnClickTab( GameObject obj )
		{
			csSoundMgr.instance.Play(SOUND_TYPE.UI_INVEN_TAB, false, false);
			
			if( obj == BtnInformation )
			{
				ShowTab(0);
			}
			else if( obj == BtnSetting )
			{
				ShowTab(1);
			}
			else if( obj == BtnLanguage )
			{
				ShowTab(2);
			}
		}
		/// <summary>
		/// Hides the guild block for a player without a guild; otherwise sets its name and builds
		/// the emblem from three mark sprites, layers 1 to 3, each from the guild's symbol for that
		/// layer.
		/// </summary>
		void SetGuildInfo( Guild pInfo)
		{
			if(pInfo == null)
			{
				Hide(GuildInfor);
				return;
			}
			
			ChangedLabelText(GuildName, string.Format("{0}",pInfo.DBInfor.Name));

			GameObject firstShapeImage = GuildImage[0];
			GameObject secondShapeImage = GuildImage[1];
			GameObject thirdShapeImage = GuildImage[2];

			firstShapeImage.GetComponent<UISprite>().spriteName = ResourceManager.instance.GetMarkImage(1, pInfo.GetSymbol(1));
			secondShapeImage.GetComponent<UISprite>().spriteName = ResourceManager.instance.GetMarkImage(2, pInfo.GetSymbol(2));
			thirdShapeImage.GetComponent<UISprite>().spriteName = ResourceManager.instance.GetMarkImage(3, pInfo.GetSymbol(3));

			Show(GuildInfor);
		}

		/// <summary>
		/// Loads the five option toggles from PlayerPrefs, each on when the key is missing, then
		/// places the switch knobs to match; indices line up with OnClickToggleChangedButton.
		/// </summary>
		void InitSettingTab()
		{
			SettingIndex[0].GetComponent<UIToggle>().value = PlayerPrefs.GetInt( "OptionSkillDirect", 1 ) == 1 ? true : false;
			SettingIndex[1].GetComponent<UIToggle>().value = PlayerPrefs.GetInt( "OptionBGM", 1 ) == 1 ? true : false;
			SettingIndex[2].GetComponent<UIToggle>().value = PlayerPrefs.GetInt( "OptionSound", 1 ) == 1 ? true : false;
			SettingIndex[3].GetComponent<UIToggle>().value = PlayerPrefs.GetInt( "OptionPushStamina", 1 ) == 1 ? true : false;
			SettingIndex[4].GetComponent<UIToggle>().value = PlayerPrefs.GetInt( "OptionPushEvent", 1 ) == 1 ? true : false;

			InitPosition_FromToggleValue();

			ChangedLabelText(VersionText, "Ver : " + IContents.IronVersion);
		}
		
		public const string ReviewPageURL =
			@"https://play.google.com/store/apps/details?id=YOUR_APP_ID";

		/// <summary>
		/// Opens the store page and reports the review; the flag sent is true only if the review
		/// reward has not been taken.
		/// </summary>
		public void OnClickReview()
		{
			Application.OpenURL(ReviewPageURL);
			PacReview.SendPacket( !ApplicationManager.Instance.LocalInfo.IsGetReviewReward);
		}

		public void OnClickChangeNickname()
		{
			csSoundMgr.instance.Play(SOUND_TYPE.UI_CLICK1, false, false);
			IContents.ByInstance.CallUI_Common("Setting/SubLoaderChangeNickname", IronEvent.SHOW_POPUP_CHANGE_NICKNAME,false, false);			
		}
		public void OnClickChangeIntroduce()
		{
			csSoundMgr.instance.Play(SOUND_TYPE.UI_CLICK1, false, false);
			IContents.ByInstance.CallUI_Common("Setting/SubLoaderChangeIntroduce", IronEvent.SHOW_POPUP_CHANGE_INTRODUCE,false, false);
		}
		
		
		/// <summary>
		/// Lets each slot run SelectData before the list is shown.
		/// </summary>
		public void OnClickChangeHeroine()
		{
			for (int i = 0, max = MyHeroine.Length; i < max; i++)
			{
				IronSliderHeroineSlot slot = MyHeroine[i].GetComponent<IronSliderHeroineSlot>();
				if (slot != null) slot.SelectData();
			}
			Show(MyCharacterList);
		}

		public void OnClickCoupon()
		{
			csSoundMgr.instance.Play(SOUND_TYPE.UI_CLICK1, false, false);
			IContents.ByInstance.CallUI_Common("Setting/SubLoaderCoupon", IronEvent.SHOW_POPUP_COUPON,false, false);
		}


		/// <summary>
		/// Only sends the logout request, and only with a valid connection; nothing local changes
		/// here.
		/// </summary>
		public void OnClickLogoutButton()
		{
			csSoundMgr.instance.Play(SOUND_TYPE.UI_CLICK1, false, false);
			
			if(ClientNetworkManager.IsValid())
			{
				JalmeRia.Protocol.Request.Builder request = JalmeRia.Protocol.Request.CreateBuilder();				
				ClientNetworkManager.Instance.Send(MsgID.Msg_Logout, request);
			}
		}




		////////////////////////
		/// 구글 로그인 
		///////////////////////
		public GameObject BtnChangedLanguageOK;
		public GameObject PopupLinkResult;
		public GameObject PopupLinkResultLabel;
		public GameObject NewGoogleLinkLabel;

		
		/// <summary>
		/// Non-null only while a login attempt runs, so it also blocks a second attempt.
		/// </summary>
		private CoolTime GoogleLoginWitTimer;

		/// <summary>
		/// Starts a link attempt only when none is running and LocalInfo says the account is not
		/// yet Google-linked.
		/// </summary>
		public void OnClickGoogleLinkButton()
		{
			csSoundMgr.instance.Play(SOUND_TYPE.UI_CLICK1, false, false);
			if( GoogleLoginWitTimer == null && ApplicationManager.Instance.LocalInfo.IsGoogleLogin == false)
			{
				base.StartCoroutine(OnGoogleLogin());		
			}
			
		}



		/// <summary>
		/// Tries to log in, waits for completion bounded by a CoolTime built with 10, then reports
		/// failure or sends the link request.
		/// </summary>
		IEnumerator OnGoogleLogin()
		{
			GoogleLoginWitTimer = new CoolTime(10f, false);

			Singleton<GooglePlayHandler>.instance.Login();
			// A second Login call is made when the first has not completed at once.
			if(Singleton<GooglePlayHandler>.instance.IsCompletedLogin == false)
			{
				Singleton<GooglePlayHandler>.instance.Login(); // 재 접속 합니다.
			}

			// Polls once per frame; TimeUpdate advances the timer until IsCool ends the wait.
			while(Singleton<GooglePlayHandler>.instance.IsCompletedLogin == false && GoogleLoginWitTimer.IsCool == false)
			{
				GoogleLoginWitTimer.TimeUpdate();
				yield return null;
			}
			// Clearing the timer lets the button start a new attempt.
			GoogleLoginWitTimer = null;

			// ** 구글 로그인 실패.
			if(Singleton<GooglePlayHandler>.instance.IsLogin == false)
			{
				IronUI.UIEvent.Send(IronEvent.SHOW_GOOGLELINKFAIL);
			}
			else
			{
				SendGoogleLink();
			}



		}

		/// <summary>
		/// Stores the Google ID as the account ID and sends it with the platform code in a
		/// link-account request; nothing happens without a valid connection.
		/// </summary>
		void SendGoogleLink()
		{
			if(ClientNetworkManager.IsValid() == false)
				return;
			

			JalmeRia.Protocol.Request.Builder request = Request.CreateBuilder();				
			LoginInfo.Builder pData = LoginInfo.CreateBuilder();	
			
			IContents.Account.m_strAccountID = Singleton<GooglePlayHandler>.instance.ID;
			
			pData.PlatformCode = 6;	// 구글 플렛폼 코드는 6입니다.
			pData.PlatformId = IContents.Account.m_strAccountID;
			request.LoginInfo = pData.Build(); 
			
			ClientNetworkManager.Instance.Send(MsgID.Msg_LinkAccount, request);
			
		}

		public void OnClickGoogleLinkSuccessCloseButton()
		{
			csSoundMgr.instance.Play(SOUND_TYPE.UI_CLICK1, false, false);
			Hide(PopupLinkResult);
		}

		/// <summary>
		/// Shows the link result popup with a message chosen by event; any unlisted event keeps the
		/// failure text.
		/// </summary>
		private void ReslutGoogleLink(IronEvent result)
		{
			Show(PopupLinkResult);
			int nMessageID = 5039;
			switch(result)
			{

				case IronEvent.SHOW_GOOGLELINKSUCCESS :			 nMessageID = 5033; break;					
				case IronEvent.SHOW_AREADYGOOGLELINKSUCCESS :	 nMessageID = 5034; break;	
				case IronEvent.SHOW_GOOGLELINKFAIL : 			 nMessageID = 5039; break;
			}
			ChangedLabelText(PopupLinkResultLabel, Localization.Get(nMessageID.ToString()));
		}




		/// <summary>
		/// Saves a clicked option switch to PlayerPrefs as 1 or 0 by GameObject name and flips its
		/// knob; BGM and sound also refresh the sound manager, and push options show a message
		/// filled with today's date. Unknown names change nothing.
		/// </summary>
		public void OnClickToggleChangedButton( GameObject p_Obj)
		{
			int bToggleValue = (p_Obj.GetComponent<UIToggle>().value == true) ? 1 : 0;

			string strName = p_Obj.name;

			switch(strName)
			{	
				case "BtnSkill":		
					PlayerPrefs.SetInt( "OptionSkillDirect", bToggleValue );
					SettingSwitch_FromToggleValue( 0 );
					break;

				case "BtnBgm":
					PlayerPrefs.SetInt( "OptionBGM", bToggleValue );
					SettingSwitch_FromToggleValue( 1 );
					MonoSingletonWithCreate<SoundManager>.Instance.RefreshOption();
					break;
					
				case "BtnSound":
					PlayerPrefs.SetInt( "OptionSound", bToggleValue );
					MonoSingletonWithCreate<SoundManager>.Instance.RefreshOption();
					SettingSwitch_FromToggleValue( 2 );
					break;
				case "BtnStamina":
					// 스테미너 
					PlayerPrefs.SetInt( "OptionPushStamina", bToggleValue );
					SettingSwitch_FromToggleValue( 3 );
					if (bToggleValue.Equals (1) ) {
						IronUI.MessageBox.ShowSystemMessage(string.Format(Localization.Get("6088"), DateTime.Now.Year, DateTime.Now.Month,  DateTime.Now.Day),false);
						
					} else {
						IronUI.MessageBox.ShowSystemMessage(string.Format(Localization.Get("6089"), DateTime.Now.Year, DateTime.Now.Month,  DateTime.Now.Day),false);
					}

					break;
				case "BtnEvent":
					// 이벤트
					PlayerPrefs.SetInt( "OptionPushEvent", bToggleValue );
					SettingSwitch_FromToggleValue( 4 );
					if (bToggleValue.Equals (1) ) {
						IronUI.MessageBox.ShowSystemMessage(string.Format(Localization.Get("6088"), DateTime.Now.Year, DateTime.Now.Month,  DateTime.Now.Day),false);
					} else {
						IronUI.MessageBox.ShowSystemMessage(string.Format(Localization.Get("6089"), DateTime.Now.Year, DateTime.Now.Month,  DateTime.Now.Day),false);
					}

					break;
			}
		}
		
		/// <summary>
		/// Puts each knob at x +30 when its toggle is on and -30 when off; BtnOn needs an entry for
		/// every SettingIndex, and null entries are skipped.
		/// </summary>
		public void InitPosition_FromToggleValue()
		{
			for( int i=0; i<SettingIndex.Length; ++i )
			{
				bool isToggleValue = SettingIndex[ i ].GetComponent<UIToggle>().value;
				
				GameObject BtnOnObj = BtnOn[ i ];

				if( BtnOnObj != null )
				{
					if( isToggleValue )
					{
						BtnOnObj.gameObject.transform.localPosition = Vector3.right * 30f;
					}
					else
					{
						BtnOnObj.gameObject.transform.localPosition = Vector3.left * 30f;
					}
				}
			}
		}
		
		/// <summary>
		/// Mirrors the knob's local position, moving +30 to -30 and back; this relies on
		/// InitPosition_FromToggleValue having placed the knob first, since a knob at the origin
		/// would not move.
		/// </summary>
		public void SettingSwitch_FromToggleValue( int p_Index )
		{
			GameObject BtnOnObj = BtnOn[ p_Index ];
			
			if( BtnOnObj != null )
			{
				Vector3 localPosition  =BtnOnObj.gameObject.transform.localPosition;
				BtnOnObj.gameObject.transform.localPosition = -localPosition;
			}
		}



		public void OnClickNotice()
		{
			GLink.sharedInstance().setWidgetStartPosition(false,60); 
			GLink.sharedInstance().executeHome(); //4.1 메인화면 이동.
			
		}	
		public void OnClickServiceCenter()
		{
			GLink.sharedInstance().setWidgetStartPosition(false,60); //GLink 화면이동.
			GLink.sharedInstance().executeMenu(); //4.1 메뉴화면 이동.
			
		}
		
		public void OnClickHelp()
		{
			ToolSingleton<IContents>.ByInstance.CallUI_HelpCenter(0);
		}



		public void OnClickFacebook()
		{
			Application.OpenURL("https://community.example/game-page/");
		}
		
		
		public void OnClickLanguage( GameObject obj )
		{
			SelectLanguage( obj );
		}
		
		/// <summary>
		/// Loads the language change popup.
		/// </summary>
		public void OnClickSelectLanguage()
		{
			csSoundMgr.instance.Play(SOUND_TYPE.UI_CLICK1, false, false);
			
			ToolSingleton<IContents>.ByInstance.CallUI_Common("Setting/SubLoaderChangedLanguage", IronEvent.SHOW_CHANGEDLANGUAGE,false, false);		
		}
		
		/// <summary>
		/// Highlights a language button, moves the selection box onto it and sets LanguageString; a
		/// null button or one still in preparation stops before anything changes.
		/// </summary>
		void SelectLanguage( GameObject obj )
		{
			//준비중인 언어
			if( null == obj )
			{
				return;
			}
			
			// Languages in preparation show a notice and leave the choice unchanged.
			if( obj.name.Equals("Btndeu") || obj.name.Equals("Btnrus") || obj.name.Equals("Btntha") )
			{
				IronUI.MessageBox.ShowSystemMessage( Localization.Get("4010"), false );
				return;
			}
			
			for( int i=0; i<LangIndex.Length; ++i )
			{
				// All buttons go back to the normal sprite before the chosen one is highlighted.
				ChangedSpriteImage( LangIndex[i]  , "BtnS6" );
			}
			
			Transform transform = obj.transform;
			// Reparenting at zero local position puts the selection box on the clicked button.
			LanguageSelectBox.transform.parent = transform;
			LanguageSelectBox.transform.localPosition = Vector3.zero;

			// The code is the button name without Btn, e.g. Btnkor gives kor.
			ToolSingleton<IContents>.ByInstance.LanguageString = obj.name.Replace("Btn","");

			// Each code passes its own index to SetLanguageBtnLabel and highlights its own button;
			// LangIndex order differs from that index, e.g. jpn uses index 2 but button 4.
			switch(ToolSingleton<IContents>.ByInstance.LanguageString)
			{
			case "kor" :
				SetLanguageBtnLabel(0);
				ChangedSpriteImage( LangIndex[1]   , "BtnS4" );
					break;
				
			case "eng" :
				SetLanguageBtnLabel(1);
				ChangedSpriteImage( LangIndex[0] , "BtnS4" );
				break;
				
			case "jpn" :
				SetLanguageBtnLabel(2);
				ChangedSpriteImage( LangIndex[4]   , "BtnS4" );
				break;
				
			case "spn" :
				SetLanguageBtnLabel(3);
				ChangedSpriteImage( LangIndex[5]  , "BtnS4" );
				break;

			case "idn" :
				SetLanguageBtnLabel(4);
				ChangedSpriteImage( LangIndex[3]  , "BtnS4" );
				break;
				
			case "por" :
				SetLanguageBtnLabel(5);
				ChangedSpriteImage( LangIndex[6]   , "BtnS4" );
				break;
				
			case "chn" :
				SetLanguageBtnLabel(6);
				ChangedSpriteImage( LangIndex[2]  , "BtnS4" );
				break;
			}

			// The confirm button appears only when the choice differs from the saved Language.
			if (ToolSingleton<IContents>.ByInstance.LanguageString.Equals(PlayerPrefs.GetString("Language"))) {
				Hide( BtnChangedLanguageOK );
			} else {
				Show ( BtnChangedLanguageOK );
			}
		}
		
		/// <summary>
		/// Hides all three tab pages, shows the chosen one and sets its toggle; the language tab
		/// also reselects the button named Btn plus the saved language.
		/// </summary>
		void ShowTab(byte index)
		{
			Hide(TabIndex[0]);
			Hide(TabIndex[1]);
			Hide(TabIndex[2]);


			Show(TabIndex[index]);
			tabToggle[index].value = true;

			if( index == 2 )
			{
				string strBtnName = "Btn" + PlayerPrefs.GetString("Language");
				// GameObject.Find only finds active objects, and the tab is shown above first so
				// its buttons can be found; if nothing matches, obj is null and SelectLanguage
				// returns.
				GameObject obj = GameObject.Find( strBtnName );
				
				SelectLanguage( obj );
			}
		}
		
		/// <summary>
		/// Sends the pending pick again when it differs from the confirmed representative, then
		/// hides.
		/// </summary>
		public override void OnRemoveLayer ()
		{
			if(m_iRecentNumber != m_iCurrentNumber)
			{
				IContents.MyHero.ChangedRepresentNumber(m_iRecentNumber);
			}
			Hide();
		}
		
		/// <summary>
		/// Fills the heroine slots from MyHero's visual list: active heroines get their data, a
		/// compact index and the scroll panel, while inactive ones and slots beyond the list are
		/// hidden. E.g. A active, B inactive, C active gives A index 0, C index 1 and B's slot
		/// hidden.
		/// </summary>
		void UpdateHeroinePush()
		{
			m_pTransformList.Clear();
			UIPanel scrollview = MyCharacterList.GetComponent<UIPanel>();

			List<Heroine> pList = IContents.MyHero.GetVisualList();
			for( int i=0, imax=MyHeroine.Length; i<imax; ++i )
			{
				if(pList.Count>i)
				{
					Heroine pHeroine = pList[i];
					if( pHeroine != null )
					{
						if (pHeroine.IsActive)
						{
							IronSliderHeroineSlot pSlot = MyHeroine[i].GetComponent<IronSliderHeroineSlot>();
							if (pSlot != null)
							{
								pSlot.gameObject.SetActive(true);
								pSlot.SetHeroineData(pHeroine,m_pTransformList.Count);
								pSlot.SetScrollViewPanel(scrollview);		
								m_pTransformList.Add(pSlot.transform);
							}
						}
						else
						{
							IronSliderHeroineSlot pSlot = MyHeroine[i].GetComponent<IronSliderHeroineSlot>();
							if (pSlot != null)
							{
								pSlot.gameObject.SetActive(false);
							}
						}
					}
				}
				else
				{
					IronSliderHeroineSlot pSlot = MyHeroine[i].GetComponent<IronSliderHeroineSlot>();
					if (pSlot != null) {
						pSlot.gameObject.SetActive(false);	
					}
				}		
			}
			
			m_bHeroineListPush = true;
		}
		
		/// <summary>
		/// Opens the window as a new IronLayer, builds the slots if needed, selects the information
		/// tab and loads settings and account data.
		/// </summary>
		public void InitWindow()
		{
			IronLayer.InsertLayer(this);
			Show();
			if(m_bHeroineListPush == false)
				UpdateHeroinePush();
			OnClickTab( BtnInformation );
			InitSettingTab();
			
			UpdateInformationTab();
			
		}
		
		public override void OnEventProcess (IronUIEvent p_objEvent)
		{
			IronEvent pEvent = p_objEvent.Type;
			switch(pEvent)
			{
				
				
				case IronEvent.UPDATE_REPRESENT_NUMBER:
					// Confirms the representative once MyHero reports the change, so OnRemoveLayer
					// no longer resends it.
					m_iCurrentNumber =  IContents.MyHero.RepresentHeroine.TableNumber;
					UpdateInformationTab();
					break;				
				case IronEvent.SHOW_REPRESENT_INFOR:
					InitWindow();
					break;
				
				case IronEvent.FIRST_SUMMON_HEROINE:
				{
					// A new heroine makes the slot list stale; it is rebuilt on the next
					// InitWindow.
					m_bHeroineListPush = false;
				}
					break;
				case IronEvent.SELECTED_SLIDER_HEROINE:
				// Picks are applied only while the window is shown, and the list then closes.
				if(IsShow())
				{
					IronEvent_Lobby_Selected_Slider_Heroine pRecv = p_objEvent as IronEvent_Lobby_Selected_Slider_Heroine;
					if( pRecv != null )
					{
						ChangedHeroine(pRecv.Order);
						Hide(MyCharacterList);		
					}
				}
					break;
					
				case IronEvent.UPDATE_HEROINE_WINDOW:		
				UpdateHeroinePush();			
					break;
				
				case IronEvent.SHOW_GOOGLELINKSUCCESS :
				case IronEvent.SHOW_AREADYGOOGLELINKSUCCESS :
				case IronEvent.SHOW_GOOGLELINKFAIL :	
				ReslutGoogleLink(p_objEvent.Type);
					break;
			}
		}
		
		
	}

	/// <summary>
	/// Review popup, opened by SHOW_REVIEW and closed by removing its own layer.
	/// </summary>
	public class IronReview : IronVisibleBase
	{
		public IronReview()
			:base(IronInterface.HandlerType.LobbyScene_Review)
		{
			
		}

		protected override void Awake()
		{
			base.Awake();
			Collector.Current.AddCatchEvent(IronEvent.SHOW_REVIEW, this);
		}
		
		public void OnClickReview()
		{
			Application.OpenURL(IronRepresentInfor.ReviewPageURL);
			PacReview.SendPacket( true );
			CloseButtonClick();
		}

		/// <summary>
		/// Loads the review popup only while LocalInfo's review flag is unset, and sets and saves
		/// the flag at once, so it appears once even if the player just closes it.
		/// </summary>
		public static void OpenReviewForEvent()
		{
			if (ApplicationManager.Instance.LocalInfo.IsGetReviewReward == false)
			{
				AssetLoader.ByInstance.AddUI(PATH.SUBLOADER, "Setting/SubLoaderReview", IronEvent.SHOW_REVIEW,false, false);
				ApplicationManager.Instance.LocalInfo.IsGetReviewReward = true;
				ApplicationManager.Instance.SaveLocalInfo();
			}
		}
		
		/// <summary>
		/// Runs the base handling, then removes this popup's layer.
		/// </summary>
		public override void EscapeKeyDown ()
		{
			base.EscapeKeyDown ();
			CloseButtonClick ();
		}
		
		public void CloseButtonClick()
		{
			IronLayer.DeleteLayer(this);
		}
		
		public void InitWindow()
		{
			IronLayer.InsertLayer(this);
			Show();
		}
		
		public override void OnRemoveLayer ()
		{
			Hide();
		}
		
		public override void OnEventProcess (IronUIEvent p_objEvent)
		{
			IronEvent pEvent = p_objEvent.Type;
			
			switch(pEvent)
			{
				case IronEvent.SHOW_REVIEW:
					InitWindow();
					break;
					
			}
		}
	}
}
