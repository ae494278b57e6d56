using UnityEngine;

/// <summary>
/// The events of a character of the avatar system.
/// </summary>
public class csEventMgr : MonoBehaviour
{
}
