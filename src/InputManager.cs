using UnityEngine;

/// <summary>
/// The player's move input in battle: whether the stick is held and which way.
/// </summary>
public class InputManager : MonoSingletonWithCreate<InputManager>
{
	public bool IsMove { get; set; }
	public Vector3 MoveDirection { get; set; }
}
