/*
 * Carries a shop order number in a SHOW_MESSAGE_BOX_BUY_SHOP_ITEM event and routes it to the
 * buy-item message box handler.
 */
namespace IronInterface
{
	public class IronEvent_Buy_Shop_Item : IronUIEvent
	{
		public IronEvent_Buy_Shop_Item()
			: base(IronEvent.SHOW_MESSAGE_BOX_BUY_SHOP_ITEM)
		{
		}

        public int ShopOrder
        {
            get;
            set;
        }

        /// <summary>
        /// p_number is copied into ShopOrder without any check, and the event is sent at once.
        /// </summary>
        public static void Shot(int p_number)
        {
            IronEvent_Buy_Shop_Item pEvent = new IronEvent_Buy_Shop_Item();
            pEvent.ShopOrder = p_number;
            pEvent.ShotEvent();
        }

        public override void ShotEvent()
        {
            Collector.Current.OnEventFlow(IronInterface.HandlerType.Common_Buy_Shop_Item_MessageBox, 0, this);
        }

	}
}
