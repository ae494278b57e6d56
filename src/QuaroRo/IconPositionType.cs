/*
 * Lists where an icon sits; None is 0, the enum's default value.
 */
namespace QuaroRo
{
    public enum IconPositionType
    {
        None,
        Table,
        Inven,
        Equip
    }
}
