/*
 * Inventory subtype values, starting with NONE at 0.
 */
using UnityEngine;
namespace QuaroRo
{
    public enum InventorySubType
    {
        NONE,
        WEAPON,
        ARMOR,
        ACCESSORY,
        /// <summary>
        /// Equals 4, one past ACCESSORY.
        /// </summary>
        COUNT
    }
}
