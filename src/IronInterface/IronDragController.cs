/*
 * Requires implementers to supply one LinkFunction method that takes nothing and returns nothing.
 */
using UnityEngine;

namespace IronInterface
{
    public interface IronDragController
    {
        void LinkFunction();
    }
}
