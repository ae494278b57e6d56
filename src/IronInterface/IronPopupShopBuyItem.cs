/*
 * Shows a buy-item confirm popup on SHOW_POPUP_SHOP_BUYITEM; both of its buttons only close it
 * again.
 */
using UnityEngine;
using IronUI;

namespace IronInterface
{
	public class IronPopupShopBuyItem : IronVisibleBase
	{
		/// <summary>
		/// Element names registered in Awake.
		/// </summary>
		const string PriceValue = "PriceValue";
		const string CurrentMyCount = "CurrentMyCount";
		const string ItemDesc01 = "ItemDesc01";
		const string ItemDesc02 = "ItemDesc02";

		public IronPopupShopBuyItem() : base(HandlerType.Popup_Shop_BuyItem)
		{
		}

		protected override void Awake()
		{
			base.Awake ();
			
			AddName (PriceValue);
			AddName (CurrentMyCount);
			AddName (ItemDesc01);
			AddName (ItemDesc02);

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
			CloseButtonClick ();
		}

		public void OnPushConfirmButton()
		{
			// Confirm does the same as cancel: it removes the top layer.
			CloseButtonClick ();
		}

		public override void EscapeKeyDown()
		{
			IronLayer.DeleteTopLayer ();
		}

		public override void OnChangedLayerNumber(int p_number)
		{
			// InsertLayer in OnEventProcess does not call Show itself; the popup becomes visible
			// only when it is reported as layer number 0.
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
			if (eEvent != IronEvent.SHOW_POPUP_SHOP_BUYITEM)
				return;

			// The popup is pushed as a layer and becomes visible through OnChangedLayerNumber.
			IronLayer.InsertLayer(this);
		}
	}
}
