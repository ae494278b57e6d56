/// <summary>
/// Only two members are declared: None as zero and Max as 999.
/// </summary>
public enum ChannelCount
{
	None = 0,
	Max = 999,
}
