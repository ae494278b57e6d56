/*
 * Inventory tab enums; each counts up from None = 0 to End, so IronInventoryTab.End is 10.
 */
using UnityEngine;

namespace IronInterface
{
    public enum IronInventoryTab
    {
        None,
        All,
        Weapon,             // 무기
        Armor,              // 의상
        Accessory,          // 액세서리
        Costume,
        ReinforceMaterial,  // 강화석
        CraftMaterial,      // 합성석
        Rune,               // 룬
        Expendable,         // 소모품
        End
    };

    /// <summary>
    /// Weapon here is 1 but 2 in IronInventoryTab, so values don't map across.
    /// </summary>
    public enum IronInventorySubEquipTab
    {
        None,
        Weapon,
        Helmat,
        Armor,
        Leg,
        Gloves,
        Earring,
        Ring,
        Necklace,
        Underware,
        End
    }
}
