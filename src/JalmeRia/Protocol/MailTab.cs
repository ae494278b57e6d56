/*
 * Two mail tabs, Normal = 0 and RandomBox = 1; Normal is the default.
 */
namespace JalmeRia.Protocol
{
    public enum MailTab
    {
        Normal,
        RandomBox
    }
}
