/*
 * Confirmation popup for buying a random box with crystals. On SHOW_POPUP_BUY_RANDOMBOX it fills
 * the title and description with the box count and the cost label with the crystal cost, all read
 * from IContents. Confirming closes the top layer and hands the purchase off by sending
 * DRAWINGWINDOW_BUYRANDOMBOX; closing only removes the layer.
 */
using IronInterface;

namespace IronInterface
{
	public class IronPopupBuyRandomBox : IronVisibleBase
	{
		const string TitleText							= "TitleText";
		const string DescText							= "DescText";
		const string MaterialCount						= "MaterialCount";
		#region 상속
		public IronPopupBuyRandomBox() : base(HandlerType.Popup_Buy_RandomBox){}

		protected override void Awake()
		{
			base.Awake();
			AddName(TitleText );
			AddName(DescText  );
			AddName(MaterialCount);
			BuildName();
		}
		protected override void Start(){}
		#endregion
		#region 변형
		public void OnClickCloseButton()
		{
			csSoundMgr.instance.Play(	SOUND_TYPE.UI_CLICK1,false,false	);
			IronLayer.DeleteTopLayer();
		}
		public void OnClickBuyRandomBoxButton()
		{
			csSoundMgr.instance.Play(	SOUND_TYPE.UI_CLICK1,false,false	);			

			// The popup is taken off the layer stack before the purchase event is sent.
			IronLayer.DeleteTopLayer();

			IronUI.UIEvent.Send( IronEvent.DRAWINGWINDOW_BUYRANDOMBOX );
		}
		#endregion
		#region 창 응용 영역
		public override void EscapeKeyDown()
		{
			IronLayer.DeleteTopLayer();
		}

		public void InitWindow()
		{
			IronLayer.InsertLayer(this);
			Show();
			// Title and description both take the box count as their single format argument.
			ChangedLocalizationLabel(TitleText, new object[] { ToolSingleton<IContents>.ByInstance.BuyCrystal_CashBoxCount.ToString() });
			ChangedLocalizationLabel(DescText , new object[] { ToolSingleton<IContents>.ByInstance.BuyCrystal_CashBoxCount.ToString() });
			ChangedLabelText(MaterialCount, ToolSingleton<IContents>.ByInstance.BuyCrystal_CashBoxCost.ToString());
		}
		public override void OnRemoveLayer()
		{
			Hide();
		}
		public override void OnEventProcess(IronUIEvent p_objEvent)
		{
			switch(p_objEvent.Type)
			{
			case IronEvent.SHOW_POPUP_BUY_RANDOMBOX:
				InitWindow();
				break;
		}
			}
		#endregion
		}
	}
