using UnityEngine;

namespace IronUI
{
	/// <summary>
	/// Turns touches on a character view into rotate and press input.
	/// </summary>
	public class RotateHandler : MonoBehaviour
	{
		public enum InputType
		{
			Drag,
			Press,
			UnPress
		}
	}
}
