/*
 * Atlas ids counted up from None = 0; Atlas_07 is 12, not 7, because it follows Atlas_Icon_2.
 */
using UnityEngine;

namespace IronInterface
{
    public enum IronUIAtlasList
    {
        None,
        Atlas_01,
        Atlas_02,
        Atlas_03,
        Atlas_04,
        Atlas_05,
        Atlas_06,
        Atlas_InGame,
        Atlas_Icon,
        Atlas_Fx,
        Atlas_Skill,
        Atlas_Icon_2,
        Atlas_07,
        Atlas_Icon_3
    }
}
