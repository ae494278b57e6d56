using UnityEngine;

/// <summary>
/// The battle input of a character of the avatar system.
/// </summary>
public class csBattleInput : MonoBehaviour
{
}
