/*
 * Fills one craft option card from the craft resource table. OrderNumber picks the entry, plus 4
 * for alchemy, and the card shows the entry's Time in minutes; the data argument is ignored. For
 * example, alchemy with OrderNumber 1 reads GetResCraft(5), and a Time of 1800 shows 30.
 */
using UnityEngine;

namespace IronInterface
{
    public class IronForgeTableMirror : IronInterpreter
    {
        /// <summary>
        /// Position of this card among the options; IronForgeListWindow matches it against the
        /// clicked index.
        /// </summary>
        public int OrderNumber = 0;
        public GameObject Timer;
        public GameObject ItemImage;

        public override void OnDataFlow(UIData p_data)
        {
            int CraftIndex = OrderNumber;

            // Other slot types use the index without offset and keep the current sprite.
            if (IContents.TeamSlotType == QuaroRo.TeamSlotKindof.Team_Forge_Doll)
            {
                ChangedSpriteImage( ItemImage, "1022_list_product_card");
            }
            else if (IContents.TeamSlotType == QuaroRo.TeamSlotKindof.Team_Forge_Alchemy)
            {
                CraftIndex += 4;
                ChangedSpriteImage(ItemImage, "1022_list_alchemy_card");
            }

            int Minute = ResourceManager.instance.GetResCraft(CraftIndex).Time/60;
            ChangedLocalizationLabel(Timer, Minute);
        }
    }
}
