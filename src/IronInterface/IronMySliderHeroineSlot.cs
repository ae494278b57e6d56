namespace IronInterface
{
	/// <summary>
	/// A slot of the slider of the player's own heroes: it knows its hero's number (the hero the
	/// windows handle once it is centred).
	/// </summary>
	public class IronMySliderHeroineSlot : IronSliderHeroineSlot
	{
		public int Number = 0;

		public override void SetHeroineData(QuaroRo.Heroine p_heroine, int p_order)
		{
			Number = p_heroine.TableNumber;
			base.SetHeroineData(p_heroine, p_order);
		}
	}
}
