/*
 * Drives the in-game auto-play control, a three-state cycle of manual, auto attack and auto skill,
 * by switching which button objects are visible and setting their alpha and scale tweens. Each
 * click records the previous status, sets a new one, and passes it to CommonClick. CommonClick
 * writes the status to the shared IContents.Auto, redraws, and asks the game manager to update its
 * auto mode. UpdateAutoStatus reads the previous status to choose which background tween to
 * replay. Controller and production events hide the whole control or restore it and redraw from
 * IContents.Auto.
 */
using UnityEngine;
using IronInterface;

namespace IronInterface
{
	public enum AutoButton_Kinds
	{
		InActive = 0,		
		Active_Attack,
		Active_Skill,		
	}

	public class IronInGameAutoButton  : IronInGameController
	{
		public GameObject ManualBtn;
		public GameObject ManualBtnBackground;
		
		public GameObject AutoAttackBtn;
		public GameObject AutoAttackGauge;
		public GameObject AutoAttackBackground;
		
		public GameObject AutoSkillBtn;
		public GameObject AutoSkillGauge;
		public GameObject AutoSkillBackground;
		
		const string AutonButton = "AutonButton";
		
		/// <summary>
		/// The previous status is saved before every change and is read only by the Active_Attack
		/// branch of UpdateAutoStatus.
		/// </summary>
		private AutoButton_Kinds m_bAutoStatus = AutoButton_Kinds.InActive;
		private AutoButton_Kinds m_bPreAutoStatus = AutoButton_Kinds.InActive;
		
		private bool m_bJoyController = false;


		public IronInGameAutoButton() : base(HandlerType.InGame_Auto_Button)
		{
		}
		
		// Use this for initialization
		protected override void Awake () 
		{
			base.Awake();

			m_bAutoStatus = IContents.Auto;
			m_bPreAutoStatus = AutoButton_Kinds.InActive;

			// ComebackAutoStatus walks up from InActive to the stored status, so the visuals build
			// in layers. For a stored Active_Skill the calls are InActive, Active_Attack, then
			// Active_Skill from the line below.
			ComebackAutoStatus();
			
			UpdateAutoStatus(IContents.Auto);
		}

		void ComebackAutoStatus()
		{
			if(IContents.Auto == AutoButton_Kinds.Active_Attack || IContents.Auto == AutoButton_Kinds.Active_Skill)
			{
				UpdateAutoStatus (AutoButton_Kinds.InActive);
			}

			if(IContents.Auto == AutoButton_Kinds.Active_Skill)
			{
				UpdateAutoStatus (AutoButton_Kinds.Active_Attack);
			}
		}


		public void OnClickFromManualButton()
		{
			m_bPreAutoStatus = m_bAutoStatus;
			m_bAutoStatus = AutoButton_Kinds.Active_Attack;

			CommonClick();
		}
		
		public void OnClickFromAutoAttackButton()
		{
			m_bPreAutoStatus = m_bAutoStatus;
			m_bAutoStatus = AutoButton_Kinds.InActive;

			CommonClick();
		}
		
		public void OnClickFromAutoSkillButton()
		{
			m_bPreAutoStatus = m_bAutoStatus;

			// From Active_Attack the skill button moves to Active_Skill; from Active_Skill or
			// InActive it moves to Active_Attack.
			if(m_bAutoStatus == AutoButton_Kinds.Active_Attack)
				m_bAutoStatus = AutoButton_Kinds.Active_Skill;
			else
				m_bAutoStatus =  AutoButton_Kinds.Active_Attack;

			CommonClick();
		}

		void CommonClick()
		{
			csSoundMgr.instance.Play (SOUND_TYPE.UI_INGAME_AUTOPLAY);

			// The shared value is written before the redraw and before the game manager reads it.
			IContents.Auto = m_bAutoStatus;

			UpdateAutoStatus(IContents.Auto);

			if(csSceneMgr.instance.GetGameManager () != null)
				csSceneMgr.instance.GetGameManager ().UpdateAutoMode ();
		}
		
		
		void UpdateAutoStatus (AutoButton_Kinds kind)
		{
			switch(kind)
			{
				case(AutoButton_Kinds.InActive):
				{
					Show (ManualBtn);
					SetAlpha(0.5f, ManualBtn);

					Hide (AutoAttackBtn);
					
					SetTweenFactor<TweenScale>(ManualBtn, 0);	
					SetTweenFactor<TweenScale>(AutoSkillBackground, 0);
					
					Hide (AutoSkillBtn);
				}
				break;
				
				case(AutoButton_Kinds.Active_Attack):
				{
					Hide (ManualBtn);
					
					Show (AutoAttackBtn);
					SetAlpha(1f, AutoAttackBtn);

					Show (AutoSkillBtn);
					SetAlpha(0.5f, AutoSkillBtn);
					// Leaving skill mode replays the skill background tween with the true flag,
					// and coming from manual replays the attack background. Coming from
					// Active_Attack replays nothing.
					if(m_bPreAutoStatus == AutoButton_Kinds.Active_Skill)
					{
						Hide (AutoSkillGauge);
						ResetTween<TweenScale>(AutoSkillBackground, true);
					}
					else if(m_bPreAutoStatus == AutoButton_Kinds.InActive)
					{
						Hide (AutoSkillGauge);
						ResetTween<TweenScale>(AutoAttackBackground);
					}
				}
				break;
				
				// This branch touches only the skill-side objects and leaves the manual and attack
				// buttons as the Active_Attack branch set them. Clicks reach Active_Skill only
				// from Active_Attack.
				case(AutoButton_Kinds.Active_Skill):
				{
					SetAlpha(1f, AutoSkillBtn);
					Show (AutoSkillGauge);
					ResetTween<TweenScale>(AutoSkillBackground);
				}
				break;			
			}
		}

		/// <summary>
		/// Applies the alpha to whichever of UIPanel, UIWidget and TweenAlpha the object carries.
		/// Setting the tween's end value makes a later replay finish at this alpha.
		/// </summary>
		void SetAlpha(float alpha, GameObject go)
		{
			UIPanel panel = go.GetComponent<UIPanel>();
			if(panel != null)
			{
				panel.alpha = alpha;
			}

			UIWidget widget = go.GetComponent<UIWidget>();
			if(widget != null)
			{
				widget.alpha = alpha;
			}

			TweenAlpha tweenAlpha = go.GetComponent<TweenAlpha>();
			if(tweenAlpha != null)
			{
				tweenAlpha.to = alpha;
			}

		}

		/// <summary>
		/// Raises the event process event.
		/// </summary>
		/// <param name='p_objEvent'>
		/// P_obj event.
		/// </param>
		public override void OnEventProcess(IronUIEvent p_objEvent)
		{
			switch( p_objEvent.Type )
			{
			case(IronEvent.END_BOSS_PRODUNTION):
			case(IronEvent.END_SKILL_PRODUNTION):
			case(IronEvent.SHOW_INGAME_CONTROLLER):
				{
					Show();
					
					Show(AutoAttackGauge);
					Show(AutoSkillGauge);				
					
					// Both gauges were just shown, and this redraw may hide the skill gauge again,
					// depending on the current and previous status.
					UpdateAutoStatus(IContents.Auto);
				}
				break;
				
			case(IronEvent.START_BOSS_PRODUNTION):
			case(IronEvent.START_SKILL_PRODUNTION):
			case(IronEvent.HIDE_INGAME_CONTROLLER):
				{
					Hide(AutoAttackGauge);
					Hide(AutoSkillGauge);						
					
					Hide();
				}
				break;		
			}
		}
	}
}
