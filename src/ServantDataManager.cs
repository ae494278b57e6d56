/// <summary>
/// The servants (heroes) of the player: the places of a kit's fight formation.
/// </summary>
public static class ServantDataManager
{
	public enum KitFightFormationOrder
	{
		KIT_1_1,
		KIT_2_1,
		KIT_2_2
	}
}
