/// <summary>
/// What a floating number shows: a hit, a critical hit, a buff or a debuff.
/// </summary>
public enum ANIMATE_FONT_EFFECT_TYPE
{
	NORMAL_DAMAGE,
	CRITICAL_DAMAGE,
	BUFF,
	DEBUFF
}
