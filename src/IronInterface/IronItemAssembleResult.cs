/*
 * Shows a result popup after an item assembly succeeds. On SYSTEM_SUCCESS_ITEM_ASSEMBLE it plays
 * the assemble sound and looks up the item's table entry by index for the icon. It sets the name
 * from the localization entry keyed by that index, coloured as grade 1, then inserts the layer and
 * shows the popup. Escape and the close button remove the top layer, and the removal callback
 * hides the popup.
 */
using UnityEngine;
using QuaroRo;

namespace IronInterface
{
	class IronItemAssembleResult : IronVisibleBase
	{
		public IronItemAssembleResult()
			: base(IronInterface.HandlerType.LobbyScene_Item_Assemble_Result)
		{
			
		}

		const string Image = "Image";
		const string ItemName = "ItemName";

		protected override void Awake()
		{
			base.Awake();

			AddName(Image);
			AddName(ItemName);

			BuildName();
		}

		public override void EscapeKeyDown()
		{
			IronLayer.DeleteTopLayer();
		}

		public override void OnRemoveLayer()
		{
			Hide();
		}

		public void CloseButtonClick()
		{
			IronLayer.DeleteTopLayer();
		}

		void SetVisualData(int p_number)
		{
			ItemTableInfor p_obj = ResourceManager.instance.GetItemInfor<ItemTableInfor>(p_number);

			// Without a table entry, the previous image and name stay in place, yet the popup is
			// still inserted and shown.
			if(p_obj != null)
			{
				ChangedSpriteImage(Image, p_obj.IconImageName);

				string str = Localization.Get(p_number.ToString());

				// The name is always coloured as grade 1, whatever the assembled item's grade.
				ChangedLabelText(ItemName, WrapingGradeTextColor(str, 1));
			}
		}

		public override void OnEventProcess(IronUIEvent p_objEvent)
		{
			switch (p_objEvent.Type)
			{
				case IronEvent.SYSTEM_SUCCESS_ITEM_ASSEMBLE:
					{
						IronEvent_Lobby_Success_Item_Asscemble p_obj = p_objEvent as IronEvent_Lobby_Success_Item_Asscemble;
						if(p_obj != null)
						{
							csSoundMgr.instance.Play(SOUND_TYPE.UI_ITEM_ASSEMBLE);

							SetVisualData(p_obj.ItemIndex);
							IronLayer.InsertLayer(this);
							Show();
						}

					}
					break;
			}
		}
	}
}
