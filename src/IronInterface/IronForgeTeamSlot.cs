namespace IronInterface
{
	/// <summary>
	/// A slot of the forge team panel: it fetches its own hero by its order, the hero at that slot of
	/// the team the player is making, or for a mercenary slot the mercenary of that order.
	/// </summary>
	public class IronForgeTeamSlot : IronHeroineSlot
	{
		public int OrderNumber = 0;
		public bool Mercenary = false;

		public override void OnDataFlow(UIData p_data)
		{
			base.OnDataFlow(Mercenary ? IContents.MyMercenary.FindMercenaryHeroine(OrderNumber) : IContents.MyHero.FindTeamHeroine(OrderNumber));
		}
	}
}
