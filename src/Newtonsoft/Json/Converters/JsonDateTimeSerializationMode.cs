/*
 * Enumerates four date-time modes, Local, Utc, Unspecified and RoundtripKind, with implicit values
 * 0 to 3.
 */
namespace Newtonsoft.Json.Converters
{
    public enum JsonDateTimeSerializationMode
    {
        Local,
        Utc,
        Unspecified,
        RoundtripKind
    }
}
