/*
 * Names the two drag image states: DragStart is 0, DragEnd is 1.
 */
namespace IronInterface
{
    public enum DragImageStatus
    {
        DragStart,
        DragEnd
    }
}
