public enum VIPLEVEL_MINVALUEMAXVALUE
{
	/// <summary>
	/// Level bounds written as members: MINVALUE is 1 and MAXVALUE is 15.
	/// </summary>
	MINVALUE = 1,
	MAXVALUE = 15
}
