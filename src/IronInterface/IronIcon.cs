using QuaroRo;

namespace IronInterface
{
	/// <summary>
	/// The icon of an item: an empty slot without one, else its background (the frame of its
	/// grade) shows. The names are registered in Awake; a subclass adds its own before base.Awake.
	/// </summary>
	public class IronIcon : IronInterpreter
	{
		protected const string Background = "Background";
		protected const string AttrImage = "AttrImage";

		protected Item myItem = null;

		protected virtual void Awake()
		{
			AddName(Background);
			AddName(AttrImage);
			BuildName();
		}

		/// <summary>Anything but an item (null too) leaves the slot empty.</summary>
		public override void OnDataFlow(UIData p_data)
		{
			myItem = p_data as Item;
			ItemIcon_ReSetting();
		}

		/// <summary>Shows the item it holds again.</summary>
		public void ItemIcon_ReSetting()
		{
			if (myItem == null)
			{
				Hide(Background);
				return;
			}
			Show(Background);
			ChangedSpriteImage(Background, GetRankFrameName((byte)myItem.Grade));
		}
	}
}
