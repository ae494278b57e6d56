/*
 * Holds a point cost and a gold cost as plain fields.
 */
namespace QuaroRo
{
	public class HeroSkillExpInfor
	{
        public int needPoint;
        public int needGold;

		public HeroSkillExpInfor()
		{
		}
	}
}
