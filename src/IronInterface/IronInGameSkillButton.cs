using UnityEngine;

namespace IronInterface
{
	/// <summary>
	/// A skill's button in battle: its icon, and while the skill cools down the gauge fills and the
	/// seconds left show.
	/// </summary>
	public class IronInGameSkillButton : IronInterpreter
	{
		private const string Icon = "Icon";
		private const string CoolTimeGauge = "CoolTimeGauge";
		private const string CoolTimeLabel = "CoolTimeLabel";

		private CoolTime m_pCoolTime = null;

		void Awake()
		{
			AddName(Icon);
			AddName(CoolTimeGauge);
			AddName(CoolTimeLabel);
			BuildName();
		}

		public void SetChanged(ResSkill p_skill, CoolTime p_coolTime)
		{
			m_pCoolTime = p_coolTime;
			if (p_skill != null)
				ChangedTextureImage(Icon, TextureType.Skill, p_skill.SkillIcon.ToString());
			UpdateCoolTime();
		}

		void Update()
		{
			UpdateCoolTime();
		}

		void UpdateCoolTime()
		{
			if (m_pCoolTime == null || m_pCoolTime.IsCool)
			{
				ChangedProgressBar(CoolTimeGauge, 1f);
				Hide(CoolTimeLabel);
				return;
			}
			ChangedProgressBar(CoolTimeGauge, m_pCoolTime.GetRatio());
			Show(CoolTimeLabel);
			ChangedLabelText(CoolTimeLabel, System.Math.Ceiling(m_pCoolTime.RemainingTime).ToString());
		}
	}
}
