namespace IronInterface
{
	/// <summary>
	/// The mode buttons of the upgrade window (reinforce, evolution, transcendence, the rune page):
	/// a button puts the inventory into its mode, and the button of the mode on is lit.
	/// </summary>
	public class IronItemBaseInfor : IronInterpreter
	{
		private const string ReinforceBtn = "ReinforceBtn";
		private const string EvolutionBtn = "EvolutionBtn";
		private const string UpgradeBtn = "UpgradeBtn";
		private const string RuneManageBtn = "RuneManageBtn";

		void Awake()
		{
			AddName(ReinforceBtn);
			AddName(EvolutionBtn);
			AddName(UpgradeBtn);
			AddName(RuneManageBtn);
			BuildName();
		}

		/// <summary>Lights the button of the mode on.</summary>
		public void SetUpdateButton()
		{
			QuaroRo.IronItemUpgradeMode mode = IContents.MyInven.UpgradeMode;
			ChangedSpriteImage(ReinforceBtn, mode == QuaroRo.IronItemUpgradeMode.ItemUpgrade_ReinforceWindow ? "BtnS4" : "BtnS3");
			ChangedSpriteImage(EvolutionBtn, mode == QuaroRo.IronItemUpgradeMode.ItemUpgrade_EvolutionWindow ? "BtnS4" : "BtnS3");
			ChangedSpriteImage(UpgradeBtn, mode == QuaroRo.IronItemUpgradeMode.ItemUpgrade_TranscendenceWindow ? "BtnS4" : "BtnS3");
			ChangedSpriteImage(RuneManageBtn, mode == QuaroRo.IronItemUpgradeMode.ItemUpgrade_BaseInforWindow ? "BtnS4" : "BtnS3");
		}

		/// <summary>Another hero is handled: what it wears may be picked now.</summary>
		public void UpdateHeroineChanged()
		{
			IronUI.UIEvent.Send(IronEvent.CHNAGED_UPGRADE_INFOR);
		}

		public void GoToReinforceBtn()
		{
			ChangeMode(QuaroRo.IronItemUpgradeMode.ItemUpgrade_ReinforceWindow);
		}

		public void GoToEvolutionBtn()
		{
			ChangeMode(QuaroRo.IronItemUpgradeMode.ItemUpgrade_EvolutionWindow);
		}

		/// <summary>The upgrade of an item is its transcendence.</summary>
		public void GoToUpgradeBtn()
		{
			ChangeMode(QuaroRo.IronItemUpgradeMode.ItemUpgrade_TranscendenceWindow);
		}

		/// <summary>The rune page shows the item's base information.</summary>
		public void GoToRuneManageBtn()
		{
			ChangeMode(QuaroRo.IronItemUpgradeMode.ItemUpgrade_BaseInforWindow);
		}

		void ChangeMode(QuaroRo.IronItemUpgradeMode p_mode)
		{
			IContents.MyInven.UpgradeMode = p_mode;
			SetUpdateButton();
			IronUI.UIEvent.Send(IronEvent.CHANGED_UPGRADE_MODE);
		}
	}
}
