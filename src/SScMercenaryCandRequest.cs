using System.Collections.Generic;

/// <summary>
/// The heroes other players lend to the tower: the mercenaries the player may hire.
/// </summary>
public class SScMercenaryCandRequest
{
	public List<STowerCharCore> Mercenaries = new List<STowerCharCore>();

	public SScMercenaryCandRequest() { }
}
