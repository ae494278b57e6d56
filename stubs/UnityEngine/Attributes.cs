// Stand-in for Unity's inspector attributes.
using System;

namespace UnityEngine
{
	/// <summary>A private field that Unity serializes, and so Instantiate copies.</summary>
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class HideInInspector : Attribute
	{
	}
}
