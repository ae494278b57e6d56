/*
 * Shows whichever of eight direction markers matches the code reported by the joystick controller,
 * and sets the panel's transparency from the scene type and the auto-play state. Start subscribes
 * VisibleDirectionImage to the controller's Feedback, hides every marker, and applies the initial
 * alpha. UPDATE_AUTO_STATUS reapplies that alpha, while Update overrides it in the attack and
 * skill auto modes.
 */
namespace IronInterface
{
	using System;
	using System.Collections.Generic;
	using UnityEngine;

	public class IronInGameJoyStick : IronInGameController
	{
		private const string DirPoint1	= "DirPoint1";
		private const string DirPoint2	= "DirPoint2";
		private const string DirPoint3	= "DirPoint3";
		private const string DirPoint4	= "DirPoint4";
		private const string DirPoint5	= "DirPoint5";
		private const string DirPoint6	= "DirPoint6";
		private const string DirPoint7	= "DirPoint7";
		private const string DirPoint8	= "DirPoint8";

		private const string Button		= "Bar";

		private const string DontMovable	= "DontMovable";

		private Int32 m_iNowCodeNumber = 0;
		/// <summary>
		/// VisibleDirectionImage indexes this map directly, so a code must either be 0 or less (no
		/// marker) or be one of the keys 1 to 8.
		/// </summary>
		private Dictionary<Int32, string> m_pNameList = new Dictionary<int, string>();
		private bool m_bJoyController = false;

		private bool movable = true;

		public IronInGameJoyStick() : base(HandlerType.InGame_JoyStick)
		{
		}

		protected override void Awake()
		{
			base.Awake();

			AddName(DirPoint1);
			AddName(DirPoint2);
			AddName(DirPoint3);
			AddName(DirPoint4);
			AddName(DirPoint5);
			AddName(DirPoint6);
			AddName(DirPoint7);
			AddName(DirPoint8);
			AddName(Button);
			AddName(DontMovable);

			BuildName();

			Hide(DontMovable);

			m_pNameList.Add(1, DirPoint1);
			m_pNameList.Add(2, DirPoint2);
			m_pNameList.Add(3, DirPoint3);
			m_pNameList.Add(4, DirPoint4);
			m_pNameList.Add(5, DirPoint5);
			m_pNameList.Add(6, DirPoint6);
			m_pNameList.Add(7, DirPoint7);
			m_pNameList.Add(8, DirPoint8);
		}
		
		/// <summary>
		/// Switches markers only when the code changes. For example, going from 3 to 5 hides
		/// DirPoint3 and shows DirPoint5, and a code of 0 hides the current marker without showing
		/// another.
		/// </summary>
		private void VisibleDirectionImage(int p_code)
		{
			if( m_iNowCodeNumber != p_code )
			{
				if( m_iNowCodeNumber > 0 )
				{
					Hide( m_pNameList[m_iNowCodeNumber] );
				}
	
				m_iNowCodeNumber = p_code;

				if( m_iNowCodeNumber > 0 )
				{
					Show( m_pNameList[m_iNowCodeNumber] );
				}
			}
		}

		/// <summary>
		/// true sets the panel alpha to 0.5 and false sets it to full opacity; nothing happens when
		/// there is no UIPanel.
		/// </summary>
		void SetAlphaPanel( bool p_isok )
		{
			if( p_isok )
			{
				UIPanel _panel = this.GetComponent<UIPanel>();
				if( _panel != null )
				 _panel.alpha = 0.5f;
			}
			else 
			{
				UIPanel _panel = this.GetComponent<UIPanel>();
				if( _panel != null )
				 _panel.alpha = 1.0f;
			}

		}

		/// <summary>
		/// Returns false when there is no game manager or avatar, or while the avatar is in
		/// CharCtrlState_ReactionMove; otherwise it returns the avatar's IsTagable result.
		/// </summary>
		bool CheckStatusMovable()
		{
			csGameManager_Root _root = csSceneMgr.instance.GetGameManager ();

			if( _root == null || _root.Avatar == null ) return false;

			if( _root.Avatar.GetCurrentCtrlState() is CharCtrlState_ReactionMove ) return false;

			return _root.Avatar.IsTagable(); 
		}

		private void Update()
		{
			var _auto = IContents.Auto;

			// Only in the attack and skill auto modes: the panel is opaque while the joystick is
			// pushed and half transparent once it is released, applied only when the push state
			// changes.
			if( _auto == AutoButton_Kinds.Active_Attack || _auto == AutoButton_Kinds.Active_Skill  )
			{
				if( m_bJoyController != IronUI.IronInGameMessage.JoyStickPush )
				{
					m_bJoyController = IronUI.IronInGameMessage.JoyStickPush;

					if( m_bJoyController )
					{
						SetAlphaPanel( false );
					}
					else 
					{
						SetAlphaPanel( true );
					}
				}
			}
		}


		/// <summary>
		/// Dungeon, PvP and tower scenes keep alpha at 1, as does a missing scene manager, while
		/// every other scene uses 0.5. The panel follows that value only when a TweenAlpha is
		/// present; for example, in another scene the tween's target becomes 0.5 and the panel is
		/// set to 0.5.
		/// </summary>
		private void UpdateVisibleJoystick()
		{
			// 던젼이나 여타 다른 씬 일때는 불투명하게 표시하라는 기획의 요청.
			float _alpha = 1;

			if ( csSceneMgr.instance != null )
			{
				GAME_SCENE_TYPE _scene = csSceneMgr.instance.GetCurrentSceneType();

				if ( _scene == GAME_SCENE_TYPE.DUNGEON

					|| _scene == GAME_SCENE_TYPE.PVP

					|| _scene == GAME_SCENE_TYPE.TOWER
				)
				{
					SetAlphaPanel( false );
				}
				else
				{
					_alpha = 0.5f;
				}
			}

			TweenAlpha  _alpha_script = GetComponent<TweenAlpha>();

			if ( null != _alpha_script )
			{
				_alpha_script.to = _alpha;

				SetAlphaPanel(_alpha < 1.0f);
			}
		}


		private void Start()
		{
			IronJoyStickController _pController = GetObjectComponent<IronJoyStickController>( Button );

			if( _pController != null )
			{
				_pController.Feedback += new IronJoyStickController.FeedbackAngle(VisibleDirectionImage);
			}

			foreach (string _item in m_pNameList.Values)
			{
				Hide( _item );
			}

			UpdateVisibleJoystick();
		}

		public override void OnEventProcess( IronUIEvent p_objEvent )
		{
			switch( p_objEvent.Type )
			{
			case IronEvent.START_BOSS_PRODUNTION:
			case IronEvent.START_SKILL_PRODUNTION:
				HideScale();
				break;
			case IronEvent.END_BOSS_PRODUNTION:
			case IronEvent.END_SKILL_PRODUNTION:
				ShowScale();
				break;
				
			case IronEvent.SHOW_INGAME_CONTROLLER:
				ShowScale();
				break;

			case IronEvent.HIDE_INGAME_CONTROLLER:
				HideScale();
				break;

			case IronEvent.UPDATE_AUTO_STATUS:
				UpdateVisibleJoystick();
				break;
			}
		}
	}
}
