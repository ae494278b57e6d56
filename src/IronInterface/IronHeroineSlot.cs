namespace IronInterface
{
	/// <summary>
	/// A slot that shows a hero: its portrait, stars, level, hit points, and the marks of the team,
	/// the forge and the guild's mercenary it stands in. The names are registered in Awake; Reset
	/// takes every mark off.
	/// </summary>
	public class IronHeroineSlot : IronInterpreter
	{
		protected const string HeroineImage = "HeroineImage";
		protected const string Stars = "Stars";
		protected const string LevelLabel = "LevelLabel";
		protected const string HpLabel = "HpLabel";
		protected const string TeamMark = "TeamMark";
		protected const string ForgeMark = "ForgeMark";
		protected const string MercenaryMark = "MercenaryMark";

		public IronHeroineSlot()
		{
		}

		protected virtual void Awake()
		{
			AddName(HeroineImage);
			AddName(Stars);
			AddName(LevelLabel);
			AddName(HpLabel);
			AddName(TeamMark);
			AddName(ForgeMark);
			AddName(MercenaryMark);
			BuildName();
		}

		/// <summary>The hero handed to the slot shows (its portrait, stars and level); anything else empties it.</summary>
		public override void OnDataFlow(UIData p_data)
		{
			QuaroRo.Heroine heroine = p_data as QuaroRo.Heroine;
			if (heroine == null)
			{
				Hide(HeroineImage);
				return;
			}
			Show(HeroineImage);
			Reset();
			SetGridStars(heroine);
			SetNumberInfor(heroine);
		}

		public void Reset()
		{
			Hide(TeamMark);
			Hide(ForgeMark);
			Hide(MercenaryMark);
		}

		public void SetGridStars(QuaroRo.Heroine p_heroine)
		{
			ChangedSpriteImage(HeroineImage, GetHeroineImage_FromHeroID(p_heroine.TableNumber));
			GridShowStars(FindObject(Stars), p_heroine.Grade);
		}

		public void SetHpInfor(QuaroRo.Heroine p_heroine)
		{
			p_heroine.UpdateAbility_FromReturn();
			ChangedLabelText(HpLabel, Numbering(p_heroine.Ability.HP));
		}

		/// <summary>The mark of the current team's slot the hero holds.</summary>
		public void SetTeamInfor(QuaroRo.Heroine p_heroine)
		{
			if (p_heroine.Team > 0)
			{
				Show(TeamMark);
				ChangedLabelText(TeamMark, p_heroine.Team.ToString());
			}
			else
			{
				Hide(TeamMark);
			}
		}

		public void SetNumberInfor(QuaroRo.Heroine p_heroine)
		{
			ChangedLabelText(LevelLabel, string.Format("Lv{0}", p_heroine.m_heroLevel));
		}

		/// <summary>The mark of a hero that works in the forge (doll or alchemy).</summary>
		public void SetForgeInfor(QuaroRo.Heroine p_heroine)
		{
			if (p_heroine.DollTeamNumber > 0 || p_heroine.AlchemyTeamNumber > 0)
				Show(ForgeMark);
			else
				Hide(ForgeMark);
		}

		/// <summary>The mark of a slot that cannot be lent now (a hero is lent already).</summary>
		public void SetGuildMercenary(QuaroRo.Heroine p_heroine, bool p_isLent)
		{
			if (p_isLent)
				Show(MercenaryMark);
			else
				Hide(MercenaryMark);
		}
	}
}
