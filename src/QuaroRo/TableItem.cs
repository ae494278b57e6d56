namespace QuaroRo
{
	/// <summary>
	/// An item known only by its table number: a reward, a draw's result, a material an upgrade
	/// needs.
	/// </summary>
	public class TableItem : Item
	{
		public TableItem(int p_itemID)
			: base(p_itemID)
		{
		}

		/// <summary>The exp it gives (an exp potion's, as a shop offers it).</summary>
		public int EnchantEXP { get; set; }
}
}
