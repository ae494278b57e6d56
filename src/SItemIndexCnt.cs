/// <summary>
/// An item and a count of it (what was taken, or what is left).
/// </summary>
public class SItemIndexCnt
{
}
