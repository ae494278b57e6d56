namespace QuaroRo
{
	/// <summary>
	/// What a piece builds (by its item table row): the item, how many pieces and what gold it
	/// takes.
	/// </summary>
	public class ItemAssembleInfor
	{
		public int ResultNumber { get; private set; }
		public int NeedCount { get; private set; }
		public int NeedGold { get; private set; }

		public ItemAssembleInfor(ResItem p_piece)
		{
			if (p_piece == null)
				return;
			ResultNumber = p_piece.PieceResult;
			NeedCount = p_piece.PieceNeedCount;
			NeedGold = p_piece.PieceNeedGold;
		}

		/// <summary>The pieces build an item of the item table (not a hero).</summary>
		public bool IsItemAssembleType
		{
			get { return ResultNumber != 0 && ResourceManager.instance.GetResItem(ResultNumber) != null; }
		}

		public IronInterface.UIData GetResultItem()
		{
			return new TableItem(ResultNumber);
		}
	}
}
