using UnityEngine;

/// <summary>
/// The battle camera: whether it follows the play, and the walls of the map that it stays
/// within.
/// </summary>
public class CustomCamera : MonoBehaviour
{
	public bool m_bActive = true;
	public Collider[] ColliderWalls = new Collider[2];
}
