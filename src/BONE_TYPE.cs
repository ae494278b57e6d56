/// <summary>
/// The points of a character's body that parts and effects attach to. HEAD to EXTRA2 are bones of
/// the species; UPPER, MIDDLE and BOTTOM are effect nodes.
/// </summary>
public enum BONE_TYPE
{
	NONE,
	ROOT,
	HEAD,
	BODY,
	PELVIS,
	R_HAND,
	L_HAND,
	R_FOOT,
	L_FOOT,
	GUARD,
	SHOT,
	R_EYE,
	L_EYE,
	MOUTH,
	EXTRA1,
	EXTRA2,
	UPPER,
	MIDDLE,
	BOTTOM,
	MAX
}
