using System;

/// <summary>
/// One step of a hero's action command: the species it belongs to, the kind of command
/// (COMMAND_TYPE), and the effect and sounds of the step.
/// </summary>
[Serializable]
public class ResActionCommand
{
	public SPECIES_TYPE eSpecies;
	public int nCommandTypeB;
	public int nEffectID;
	public int nStartSnd;
	public int nEndSnd;
	public int nActiveSnd;

	public SPECIES_TYPE Species { get { return eSpecies; } }
	public int CommandTypeB { get { return nCommandTypeB; } }
	public int EffectID { get { return nEffectID; } }
	public int StartSnd { get { return nStartSnd; } }
	public int EndSnd { get { return nEndSnd; } }
	public int ActiveSnd { get { return nActiveSnd; } }
}
