namespace QuaroRo
{
	/// <summary>
	/// What assembling an item from its pieces takes: how many pieces.
	/// </summary>
	public class ItemAssemble
	{
		public int NeedCount { get; private set; }

		public ItemAssemble(ResItem p_row)
		{
			NeedCount = p_row != null ? p_row.AssembleCount : 0;
		}
	}
}
