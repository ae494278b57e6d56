/// <summary>
/// Numbered as in eICON_ACTION_TYPE1: FADE_IN 1, STAY 2, FADE_OFF 3.
/// </summary>
public enum eICON_ACTION_TYPE2
{
	NONE,

	FADE_IN,			//Fade in
	STAY,				//Fade 유지
	FADE_OFF,			//Fade off
}
