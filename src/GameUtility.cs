using System;
using UnityEngine;

/// <summary>
/// Small helpers for objects and types.
/// </summary>
public static class GameUtility
{
	/// <summary>Puts the child under the parent, keeping its local position, rotation and scale.</summary>
	public static void AddChild(GameObject child, GameObject parent)
	{
		AddChild(child.transform, parent.transform);
	}

	public static void AddChild(Transform child, Transform parent)
	{
		AddChild(child, parent, child.localPosition, child.localRotation, child.localScale);
	}

	public static void AddChild(Transform child, Transform parent, Vector3 localPosition, Quaternion localRotation)
	{
		AddChild(child, parent, localPosition, localRotation, child.localScale);
	}

	public static void AddChild(Transform child, Transform parent, Vector3 localPosition, Quaternion localRotation, Vector3 localScale)
	{
		child.SetParent(parent, false);
		child.localPosition = localPosition;
		child.localRotation = localRotation;
		child.localScale = localScale;
	}

	/// <summary>The object and all its children.</summary>
	public static void SetLayer(GameObject go, int layer)
	{
		go.layer = layer;
		foreach (Transform child in go.transform)
			SetLayer(child.gameObject, layer);
	}

	public static bool IsSameOrSubclass(Type baseType, Type type)
	{
		return type == baseType || type.IsSubclassOf(baseType);
	}
}
