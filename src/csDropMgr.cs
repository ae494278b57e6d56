using UnityEngine;

/// <summary>
/// The items that monsters drop.
/// </summary>
public class csDropMgr : MonoBehaviour
{
}
