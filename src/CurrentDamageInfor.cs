/*
 * Holds one damage event: flag constants for the hit kind, counts, damage amounts and a world
 * position.
 */
using UnityEngine;

public class CurrentDamageInfor
{
	/// <summary>
	/// Each flag is a distinct power of two, so flags combine with bitwise OR and are tested with
	/// AND.
	/// </summary>
	public const int GuardDamage = 2;
	public const int DotDamage = 4;
	public const int ReflectionDamage = 8;
	public const int Heal = 16;

	public const int DotFire = 32;
	public const int DotIce = 64;
	public const int DotBlood = 128;
	public const int DotPoison = 256;

	public const int Critical = 512;
	public const int Miss = 1024;
	public const int BackAtk = 2048;

	public const int AirCombination = 4096;
	public const int StunCombonation = 8192;
	public const int FreezeCombination = 16384;
	public const int StoneCombination = 32768;

    public int ComboCount = 0;

    public int HitCount;
	public float DamageValue;
	public float AddDamageValue;

    public Vector3 WorldCoordinate = Vector3.zero;
    /// <summary>
    /// Projects through the main camera to screen pixels, then to viewport space, where the visible
    /// area spans 0 to 1.
    /// </summary>
    public Vector3 ScreenCoordinate { get { Vector3 screenCoordinate = Camera.main.WorldToScreenPoint(WorldCoordinate); return Camera.main.ScreenToViewportPoint(screenCoordinate); } }	//Screen Coordinate
}
