namespace QuaroRo
{
	/// <summary>
	/// What the VIP rules make things cost.
	/// </summary>
	public class MyVIPDetail
	{
		/// <summary>What the next reset of a shop costs, after that many resets today.</summary>
		public int ResetShopKind_GetCash(int p_resetCount)
		{
			return ResourceManager.instance.GetVipCost(VIP_COST_TYPE.SHOP_RESET, p_resetCount + 1);
		}
	}
}
