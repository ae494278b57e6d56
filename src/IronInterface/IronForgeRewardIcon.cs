/*
 * Displays one reward item as an icon with name and count. Null, a non-Item value or a count of 0
 * clears it; otherwise the label reads "x" plus the count, for example 3 gives "x3".
 */
using UnityEngine;

namespace IronInterface
{
    class IronForgeRewardIcon : IronIcon
    {
        const string ItemName = "ItemName";
        const string ItemCount = "ItemCount";

        /// <summary>
        /// The names are added before base.Awake so the base sees them when it runs.
        /// </summary>
        protected override void Awake()
        {
            AddName(ItemName);
            AddName(ItemCount);

            base.Awake();
        }

        public override void OnDataFlow(UIData p_data)
        {
            QuaroRo.Item CurrentItem = p_data as QuaroRo.Item;

            if(CurrentItem == null)
            {
                base.OnDataFlow(null);
                ChangedLabelText(ItemName, string.Empty);
                ChangedLabelText(ItemCount, string.Empty);
            }
            else if( CurrentItem.ItemCount == 0 )
            {
                base.OnDataFlow(null);
                ChangedLabelText( ItemName, string.Empty);
                ChangedLabelText( ItemCount, string.Empty);
            }
            else
            {
                base.OnDataFlow(p_data);
            
                ChangedLabelText( ItemName, CurrentItem.Name);
                ChangedLabelText( ItemCount, string.Format("x{0}", CurrentItem.ItemCount));

            }
        }
    }
}
