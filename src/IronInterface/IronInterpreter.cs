using UnityEngine;

namespace IronInterface
{
	/// <summary>
	/// A part of the UI: a component that UI events and data are handed to.
	/// </summary>
	public class IronInterpreter : MonoBehaviour
	{
	}
}
