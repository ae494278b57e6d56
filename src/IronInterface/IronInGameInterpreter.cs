/*
 * Holds two in-game HUD pieces. IronBuffIconHandler fills a buff icon slot from a skill: it loads
 * a Skill texture by icon name and, by the skill's effect kind, shows a buff percent, a debuff
 * percent, a plain damage-over-time number or a crowd-control duration. IronInGameActionButton
 * turns button presses into csSceneMgr calls for attacks, skills and defense, and alternates
 * between pairs of hit effects. On SET_MY_CHAR it shows one button per skill the avatar has and
 * gives that button the skill and its cooldown timer. Both classes register child names with
 * AddName and BuildName before using those names.
 */
using UnityEngine;
using System;

namespace IronInterface
{
	public class IronBuffIconHandler : IronInterpreter
	{
		const string Image = "Image";
		const string BuffValue = "BuffValue";
		const string Buff_Sign = "Buff_Sign";
		const string Buff_Num = "Buff_Num";
		const string DeBuffValue = "DeBuffValue";
		const string DeBuff_Sign = "DeBuff_Sign";
		const string DeBuff_Num = "DeBuff_Num";

		public BuffIconUpdater m_ownBuffIconUpdater = null;

		public UITexture BuffIcon;

		void Awake()
		{
			AddName(Image);
			AddName(BuffValue);
			AddName(Buff_Sign);
			AddName(Buff_Num);
			AddName(DeBuffValue);
			AddName(DeBuff_Sign);
			AddName(DeBuff_Num);
			
			BuildName();
		}
		
		/// <summary>
		/// The number becomes the texture name, so 12 loads the Skill texture named "12".
		/// </summary>
		public void SetBuffIcon(int p_number)
		{
			Show(Image);
			SetIcon(p_number.ToString());
		}
		
		public void SetBuffIcon(string strIcon)
		{
			Show(Image);
			SetIcon(strIcon);
		}
		
		void SetIcon(string name)
		{
			// Does nothing when no UITexture is assigned; Show(Image) has already run by this
			// point.
			if( BuffIcon != null ) {
				BuffIcon.mainTexture = MonoSingletonWithCreate<TextureManager>.Instance.GetTexture(TextureType.Skill, name);
			}
		}
		
		public void SetBuffValue(float fValue)
		{
			Show(BuffValue);
			Show(Buff_Sign);
			// The percent sign is literal text outside the format item, so the value is not
			// multiplied. For example, 12.5 gives "12.5%", 10 gives "10%" and 3.456 gives "3.46%".
			string text = string.Format ("{0:0.##}%", fValue);
			ChangedLabelText(Buff_Num, text);
		}

		public void SetDeBuffValue(float fValue)
		{
			Show(DeBuffValue);
			Show(DeBuff_Sign);
			string text = string.Format("{0:0.##}%",  fValue);
			ChangedLabelText(DeBuff_Num, text);
		}
		public void SetDotValue(float fValue)
		{
			Show(DeBuffValue);
			Show(DeBuff_Sign);
			// A damage-over-time value uses the debuff parts but has no unit, so 7.25 gives
			// "7.25".
			string text = string.Format ("{0:0.##}",  fValue);
			ChangedLabelText(DeBuff_Num, text);
		}
		public void SetCrowdControlValue(float fValue)
		{
			Show(DeBuffValue);
			// Crowd control shows a duration in seconds and leaves DeBuff_Sign hidden, so 1.5
			// gives "1.5s".
			string text = string.Format ("{0:0.##}s",  fValue);
			ChangedLabelText(DeBuff_Num, text.ToString());
		}

		/// <summary>
		/// Returns false only when no updater is attached. If slot 0 is already active, nothing is
		/// redrawn, but the method still returns true.
		/// </summary>
		public bool SetBuffData(SKILL_INFO skill)
		{
			if(m_ownBuffIconUpdater == null)
				return false;
			if(m_ownBuffIconUpdater.IsActive(0) == false)
			{
				// All value parts are hidden first, so only the ones for this skill's effect kind
				// show afterwards.
				Hide(BuffValue);
				Hide(Buff_Sign);
				Hide(DeBuffValue);
				Hide(DeBuff_Sign);

				SetBuffIcon(skill.ownSkillData.strBuffIcon);
				switch(skill.ownSkillData.ActiveC)
				{
				case( SKILL_ACTIVE_TYPE_C.ADD_DAMAGE ):
					SetBuffValue(skill.ownSkillResult.fStatValue);
					break;
				case( SKILL_ACTIVE_TYPE_C.STAT_ADD_RATE):
					SetBuffValue(skill.ownSkillResult.fStatValue);
					break;
				case( SKILL_ACTIVE_TYPE_C.STAT_DOWN_VAL ):
				case( SKILL_ACTIVE_TYPE_C.STAT_DOWN_RATE):
					SetDeBuffValue(skill.ownSkillResult.fStatValue);
					break;
				case( SKILL_ACTIVE_TYPE_C.DOT_DAMAGE ):
					SetDotValue(skill.ownSkillResult.fStatValue);
					break;
				case( SKILL_ACTIVE_TYPE_C.CROWD_CONTROL):
					SetCrowdControlValue(skill.ownSkillResult.fDuration);
					break;
				}

				// Marks slot 0 active, so later calls leave this icon as it is while the slot
				// stays active.
				m_ownBuffIconUpdater.Active(0);
			}
			return true;
		}
	}




	public class IronInGameActionButton : IronInGameController
	{
		const string Skill1	= "Skill1";
		const string DontSkillAvailable1 = "DontSkill1";
		const string Skill2	= "Skill2";
		const string DontSkillAvailable2 = "DontSkill2";
		const string Skill3	= "Skill3";
		const string DontSkillAvailable3 = "DontSkill3";
		const string Skill4	= "Skill4";
		const string DontSkillAvailable4 = "DontSkill4";
		
		public GameObject ComboABtnEff;
		public GameObject ComboBBtnEff;
		
		const string ActionButtonA = "ActionButtonA";
		const string DontActionButtonA = "DontActionButtonA";
		const string ActionButtonB = "ActionButtonB";
		const string DontActionButtonB = "DontActionButtonB";

		const string ActionFx1 = "ActionFx1";
		const string ActionFx2 = "ActionFx2";
		
		const string ActionFx01 = "ActionFx01";
		const string ActionFx02 = "ActionFx02";
		const string ActionFx03 = "ActionFx03";
		const string ActionFx04 = "ActionFx04";
		const string ActionFx05 = "ActionFx05";
		const string ActionFx06 = "ActionFx06";
		const string ActionFx07 = "ActionFx07";
		const string ActionFx08 = "ActionFx08";
		
		const string Defense 	= "Defense";
		const string DefenseFx 	= "DefenseFx";
		const string DontDefense	= "DontDefense";
		
		/// <summary>
		/// While this is true, Update calls PushG every frame. A defense press sets it and a
		/// release clears it.
		/// </summary>
		private bool m_bPushG = false;
		
		/// <summary>
		/// FxOnA and FxOnB share this 0/1 toggle. Starting from 0, an A press plays Fx01/02, and a
		/// B press after it plays Fx07/08.
		/// </summary>
		private int	m_iFxNumber = 0;
		
		private bool SkillAvailable = true;
		private bool Attackable		= true;
		private bool Actionable		= true;
		
		public IronInGameActionButton() : base(HandlerType.InGame_Action_Button)
		{
		}
		
		// Use this for initialization
		protected override void Awake()
		{
			base.Awake();
			
			AddName(Skill1);
			AddName(DontSkillAvailable1);
			AddName(Skill2);
			AddName(DontSkillAvailable2);
			AddName(Skill3);
			AddName(DontSkillAvailable3);
			AddName(Skill4);
			AddName(DontSkillAvailable4);
			
			AddName(ActionFx1);
			AddName(ActionFx2);
			AddName(ActionFx01);
			AddName(ActionFx02);
			AddName(ActionFx03);
			AddName(ActionFx04);
			AddName(ActionFx05);
			AddName(ActionFx06);		
			AddName(ActionFx07);
			AddName(ActionFx08);		
			
			AddName(ActionButtonA);
			AddName(DontActionButtonA);
			AddName(ActionButtonB);
			AddName(DontActionButtonB);			
			
			AddName(Defense);
			AddName(DefenseFx);
			AddName(DontDefense);

			BuildName();
			
			// Start state after BuildName: the unavailable overlays, combo effects and hit effects
			// are hidden, and both attack buttons are shown.
			Hide(DontSkillAvailable1);
			Hide(DontSkillAvailable2);
			Hide(DontSkillAvailable3);
			Hide(DontSkillAvailable4);
			Hide(DontActionButtonA);
			Hide(DontActionButtonB);
			Hide(DontDefense);

			Hide(ComboABtnEff);
			Hide(ComboBBtnEff);
			
			Hide(ActionFx1);
			Hide(ActionFx2);
			Hide(ActionFx01);
			Hide(ActionFx02);
			Hide(ActionFx03);
			Hide(ActionFx04);
			Hide(ActionFx05);
			Hide(ActionFx06);
			Hide(ActionFx07);
			Hide(ActionFx08);
			
			Show(ActionButtonA);
			Show(ActionButtonB);
			Hide(DefenseFx);
		}

		void Start()
		{
			// DoNothing
		}
		
		void FinishTween01()
		{
			Hide(ActionFx01);
		}
		
		void FinishTween02()
		{
			Hide(ActionFx02);
		}
		
		void FinishTween03()
		{
			Hide(ActionFx03);
		}
		
		void FinishTween04()
		{
			Hide(ActionFx04);
		}
		
		void FinishTween05()
		{
			Hide(ActionFx05);
		}
		
		void FinishTween06()
		{
			Hide(ActionFx06);
		}
		
		void FinishTween07()
		{
			Hide(ActionFx07);
		}
		
		void FinishTween08()
		{
			Hide(ActionFx08);
		}
		
		void ShowActionButtonA()
		{
			Show(ActionButtonA);
			Hide(ActionButtonB);
		}
		
		void ShowActionButtonB()
		{
			Show(ActionButtonB);
			Hide(ActionButtonA);
		}

		void Update ()
		{
			
			if(m_bPushG)
			{
				if(csSceneMgr.instance != null)
					csSceneMgr.instance.PushG();
			}
			
		}
		
		
		/// <summary>
		/// Pushes G once at once; Update then repeats the push each frame until release.
		/// </summary>
		public void DefecseButtonClick()
		{
			Show(DefenseFx);
			ResetTweenScale(DefenseFx);
			ResetTweenColor(DefenseFx);
			
			if(csSceneMgr.instance != null)
				csSceneMgr.instance.PushG();
			m_bPushG = true;
		}
		
		public void DefecseButtonRelease()
		{
			if(csSceneMgr.instance != null)
				csSceneMgr.instance.ReleaseG();
			m_bPushG = false;
		}
		
		public void ActionSkillButton(GameObject p_obj)
		{
			if( p_obj == null )
				return;
			
			// The pressed object's name must be exactly Skill1 to Skill4; any other name does
			// nothing.
			switch(p_obj.name)
			{
			case Skill1:
				csSceneMgr.instance.Skill(1);
				break;
				
			case Skill2:
				csSceneMgr.instance.Skill(2);
				break;
				
			case Skill3:
				csSceneMgr.instance.Skill(3);
				break;
				
			case Skill4:
				csSceneMgr.instance.Skill(4);
				break;		
			}
			
		}


		public void FxOnA()
		{
			Show(ActionFx1);
			ResetTweenScale(ActionFx1);
			ResetTweenColor(ActionFx1);
			switch(m_iFxNumber)
			{
			case 0:
				m_iFxNumber = 1;
				Show(ActionFx01);
				Show(ActionFx02);
				ResetTweenScale(ActionFx01);
				ResetTweenColor(ActionFx01);
				ResetTweenScale(ActionFx02);
				ResetTweenColor(ActionFx02);
				ResetTweenRotation(ActionFx02);
				break;
			case 1:
				m_iFxNumber = 0;
				Show(ActionFx03);
				Show(ActionFx04);
				ResetTweenScale(ActionFx03);
				ResetTweenColor(ActionFx03);
				ResetTweenScale(ActionFx04);
				ResetTweenColor(ActionFx04);
				ResetTweenRotation(ActionFx04);
				break;
			}
		}
		
		public void FxOnB()
		{			
			Show(ActionFx2);
			ResetTweenScale(ActionFx2);
			ResetTweenColor(ActionFx2);
			switch(m_iFxNumber)
			{
			case 0:
				m_iFxNumber = 1;
				Show(ActionFx05);
				Show(ActionFx06);
				ResetTweenScale(ActionFx05);
				ResetTweenColor(ActionFx05);
				ResetTweenScale(ActionFx06);
				ResetTweenColor(ActionFx06);	
				ResetTweenRotation(ActionFx06);
				break;
			case 1:
				m_iFxNumber = 0;
				Show(ActionFx07);
				Show(ActionFx08);
				ResetTweenScale(ActionFx07);
				ResetTweenColor(ActionFx07);
				ResetTweenScale(ActionFx08);
				ResetTweenColor(ActionFx08);
				ResetTweenRotation(ActionFx08);
				break;
			}
		}
		
		/// <summary>
		/// A null button counts as button A.
		/// </summary>
		public void OnPushBasicAttackButton(GameObject objButton)
		{
			if(csSceneMgr.instance != null)
			{
				if(objButton != null)
				{
					if(objButton.name == ActionButtonA)
					{
						csSceneMgr.instance.PushA();
						ShowAndResetTween(ComboABtnEff);

					}
					else if(objButton.name == ActionButtonB)
					{
						csSceneMgr.instance.PushB();
						ShowAndResetTween(ComboBBtnEff);
					}
				}
				else
				{
					csSceneMgr.instance.PushA();
					ShowAndResetTween(ComboABtnEff);
				}
			}

			// Whatever its state argument, the next UICamera press event releases both attacks,
			// and the handler then removes itself.
			UICamera.onPress += OnPressPushA;
		}

		private void OnPressPushA(GameObject go, bool state)
		{
			OnReleaseBasicAttackButton(go);

			UICamera.onPress -= OnPressPushA;
		}


		
		/// <summary>
		/// Releases A and B together, whichever button was pressed.
		/// </summary>
		public void OnReleaseBasicAttackButton(GameObject objButton)
		{
			if(csSceneMgr.instance != null)
			{
				csSceneMgr.instance.ReleaseA();
				csSceneMgr.instance.ReleaseB();
			}
		}
		
		public override void OnEventProcess(IronUIEvent p_objEvent)
		{
			switch( p_objEvent.Type )
			{
			case(IronEvent.END_BOSS_PRODUNTION):
			case(IronEvent.END_SKILL_PRODUNTION):
			// These events turn the whole object on or off, not single children.
			case(IronEvent.SHOW_INGAME_CONTROLLER): gameObject.SetActive(true); break;
			case(IronEvent.START_BOSS_PRODUNTION):
			case(IronEvent.START_SKILL_PRODUNTION):
			case(IronEvent.HIDE_INGAME_CONTROLLER): gameObject.SetActive(false); break;
			case(IronEvent.SHOW_ACTION_BUTTON_B):
				break;
			case(IronEvent.SHOW_ACTION_BUTTON_A):
				break;
			case(IronEvent.SET_MY_CHAR):
			{
				PlayerUnit skillTest = csSceneMgr.instance.GetGameManager().Avatar;
				
				if( skillTest != null )
				{
					for(SkillType idx = SkillType.Skill_01 ; idx <= SkillType.Skill_04 ; ++idx )
					{
						// The child name is "Skill" plus skillIdx + 1. A skill type with value 10
						// gives skillIdx 0 and the name "Skill1".
						int skillIdx = (int)idx - 10;
						
						SkillInfo clsSkillInfo = skillTest.SkillMng.GetSkill(idx, true);
						string skillName = "Skill" + (skillIdx + 1).ToString();
						// A present skill shows its button and gets the skill and its cooldown
						// timer; a missing skill hides its button.
						if(clsSkillInfo != null)
						{
							Show(skillName);
							IronInGameSkillButton skillButton = GetObjectComponent<IronInGameSkillButton>(skillName);
							if( skillButton != null ) 
							{
								skillButton.SetChanged(clsSkillInfo.Skill, skillTest.SkillMng.GetSkillCooltimer(idx));
							}
						}
						else
						{
							Hide(skillName);
						}
					}
				}
				
				// Runs on every SET_MY_CHAR, even when there is no avatar.
				csSceneMgr.instance.InitMyObjAliveTime();
			}
				break;
			}
		}
	}
}
