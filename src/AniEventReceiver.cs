using UnityEngine;

/// <summary>
/// Takes the events of a unit's animations for the unit.
/// </summary>
public class AniEventReceiver : MonoBehaviour
{
	public CharUnit Owner;
}
