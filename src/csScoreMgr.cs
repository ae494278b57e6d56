using UnityEngine;

/// <summary>
/// Keeps the score of a battle.
/// </summary>
public class csScoreMgr : MonoBehaviour
{
}
