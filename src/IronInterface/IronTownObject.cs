namespace IronInterface
{
	/// <summary>
	/// A town of the world map's top map: its mark shows while the player is in that town.
	/// </summary>
	public class IronTownObject : IronInterpreter
	{
		private const string Here = "Here";

		public int TownCode;

		void Awake()
		{
			AddName(Here);
			BuildName();
		}

		public override void OnDataFlow(UIData p_data)
		{
			if (TownCode == IContents.Account.MyTownCode)
				Show(Here);
			else
				Hide(Here);
		}
	}
}
