namespace IronInterface
{
	/// <summary>
	/// A hero's picture card: its symbol and its level.
	/// </summary>
	public class IronMyHeroineSlot : IronInterpreter
	{
		private const string Image = "Image";
		private const string Level = "Level";

		void Awake()
		{
			AddName(Image);
			AddName(Level);
			BuildName();
		}

		public void SetSampler(QuaroRo.Heroine p_heroine)
		{
			if (p_heroine == null)
				return;
			ChangedSpriteImage(Image, p_heroine.ImageIconOn);
			ChangedLabelText(Level, "Lv " + p_heroine.m_heroLevel);
		}
	}
}
