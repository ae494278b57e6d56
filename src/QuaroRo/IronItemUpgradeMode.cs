using UnityEngine;

namespace QuaroRo
{
    public enum IronItemUpgradeMode
    {
        /// <summary>
        /// Base information window is 0, the default of an unset mode.
        /// </summary>
        ItemUpgrade_BaseInforWindow,    // 기본 정보 창
        ItemUpgrade_ReinforceWindow,    // 강화창
        ItemUpgrade_EvolutionWindow,    // 진화창
        ItemUpgrade_TranscendenceWindow,// 초월창
    }
}
