using UnityEngine;

/// <summary>
/// Plays the stage movies.
/// </summary>
public class csMovieMgr : MonoBehaviour
{
}
