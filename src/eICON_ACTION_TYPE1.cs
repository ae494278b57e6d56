/// <summary>
/// Same members and numbers as eICON_ACTION_TYPE2 (NONE 0 to FADE_OFF 3). It is still a distinct
/// type, so a value of one needs a cast to be used as the other.
/// </summary>
public enum eICON_ACTION_TYPE1
{
	NONE,

	FADE_IN,			//Fade in 
	STAY,				//Fade 유지
	FADE_OFF,			//Fade off
}
