using UnityEngine;

namespace IronInterface
{
	/// <summary>
	/// The portrait of a hero of the party who waits to be tagged in: its symbol, its hit points,
	/// the berserk gauge it keeps, and whether it is dead (a dead hero cannot come in).
	/// </summary>
	public class IronTagHeroine : IronInterpreter
	{
		private const string Image = "Image";
		private const string HpBar = "HpBar";
		private const string BerserkerGauge = "BerserkerGauge";
		private const string Die = "Die";

		public bool IsDie = false;

		private PlayerUnit m_pUnit = null;

		void Awake()
		{
			AddName(Image);
			AddName(HpBar);
			AddName(BerserkerGauge);
			AddName(Die);
			BuildName();
			Hide(Die);
		}

		/// <summary>The hero that goes out of play takes this portrait.</summary>
		public void SetUnit(PlayerUnit p_unit)
		{
			m_pUnit = p_unit;
			if (p_unit != null)
				ChangedVisualData(p_unit.Status);
		}

		public void SetBerserkerGauge(float p_ratio)
		{
			ChangedProgressBar(BerserkerGauge, p_ratio);
		}

		public void ChangedVisualData(CharStatus p_status)
		{
			if (p_status == null)
				return;
			PlayerUnit unit = p_status.Owner as PlayerUnit;
			if (unit != null && unit.PcInfo != null)
				ChangedSpriteImage(Image, unit.PcInfo.SymbolName);
			ChangedProgressBar(HpBar, p_status.GetHpRatio());
			IsDie = p_status.CurHp <= 0f;
			if (IsDie)
				Show(Die);
			else
				Hide(Die);
		}

		void Update()
		{
			if (m_pUnit != null && m_pUnit.Status != null)
				ChangedVisualData(m_pUnit.Status);
		}
	}
}
