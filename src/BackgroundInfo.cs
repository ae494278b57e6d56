/*
 * Holds one background object, its effect list and two integer settings.
 */
using UnityEngine;

public class BackgroundInfo
{
	public GameObject BG;
	public System.Collections.ArrayList aEffect;
	public int RandEffect;
	public int HellBG;
}
