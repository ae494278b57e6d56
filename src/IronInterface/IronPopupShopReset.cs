/*
 * Shows a shop-reset confirm popup on SHOW_POPUP_SHOP_RESET; confirm, cancel, close and Escape all
 * just remove the top layer.
 */
using UnityEngine;
using IronUI;

namespace IronInterface
{
	public class IronPopupShopReset : IronVisibleBase
	{
		const string PriceValue = "PriceValue";

		public IronPopupShopReset() : base(HandlerType.Popup_Shop_Reset)
		{
		}

		protected override void Awake()
		{
			base.Awake ();
			
			AddName (PriceValue);

			BuildName ();
		}

		protected override void Start()
		{
		}

		public void CloseButtonClick()
		{
			IronLayer.DeleteTopLayer();
		}

		public void OnPushCancelButton()
		{
			IronLayer.DeleteTopLayer();
		}

		public void OnPushConfirmButton()
		{
			// Confirm sends no reset request and only closes the popup.
			IronLayer.DeleteTopLayer();
		}

		public override void EscapeKeyDown()
		{
			IronLayer.DeleteTopLayer ();
		}

		public override void OnChangedLayerNumber(int p_number)
		{
			// The popup is shown only once the layer system reports number 0 for it.
			if (p_number == 0)
			{
				Show();
			}
		}

		public override void OnRemoveLayer()
		{
			Hide ();
		}

		public override void OnEventProcess(IronUIEvent p_objEvent)
		{
			IronEvent eEvent = p_objEvent.Type;
			if (eEvent != IronEvent.SHOW_POPUP_SHOP_RESET)
				return;

			IronLayer.InsertLayer(this);
		}
	}
}
