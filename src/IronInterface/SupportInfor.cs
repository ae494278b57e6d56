namespace IronInterface
{
	/// <summary>
	/// What the windows share through the collector: whether a tooltip is up, and the hero that
	/// the hero windows are handling.
	/// </summary>
	public class SupportInfor
	{
		public bool VisibleToolTip;
		public int HandleChampionIndex;
	}
}
