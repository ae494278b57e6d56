using System;
using UnityEngine;

/// <summary>
/// A unit of the battle: an object of the world with its numbers, its size, and the events that
/// act on it.
/// </summary>
public class GameUnit : MonoBehaviour
{
	public CharStatus Status { get; set; }

	/// <summary>
	/// How fast the unit's own play runs this frame: 0 holds it (its events still run). An event
	/// that holds the unit sets it again each frame.
	/// </summary>
	public float TimeScale { get; private set; }

	public float Radius { get; private set; }
	public float Height { get; private set; }

	/// <summary>The events on the unit (buffs, timers, ...), each a state that ends itself.</summary>
	public MultiFiniteStateMachine<GameUnit> EventFSM { get; private set; }

	protected virtual void Awake()
	{
		EventFSM = new MultiFiniteStateMachine<GameUnit>(this);
		TimeScale = 1f;
	}

	public virtual void SetTimeScale(float p_scale)
	{
		TimeScale = p_scale;
	}

	public void SetExtends(float p_radius, float p_height)
	{
		Radius = p_radius;
		Height = p_height;
	}

	/// <summary>The name of the bone's object in the unit's skeleton.</summary>
	public virtual string GetBoneName(BONE_TYPE p_bone)
	{
		return p_bone == BONE_TYPE.ROOT || p_bone == BONE_TYPE.NONE ? "Root" : p_bone.ToString();
	}

	/// <summary>Every part of the unit's look has come (count is how many times before).</summary>
	public virtual void OnCompletedAllParts(int p_count)
	{
	}

	public Quaternion GetRotation()
	{
		return transform.rotation;
	}

	/// <summary>A child of the unit by name, at any depth when deep is set.</summary>
	public Transform FindTransform(string p_name, bool p_deep)
	{
		if (!p_deep)
			return transform.Find(p_name);
		foreach (Transform child in GetComponentsInChildren<Transform>(true))
			if (child.name == p_name)
				return child;
		return null;
	}

	public FiniteState<GameUnit> GetCurrentEvent(Type p_type)
	{
		return EventFSM.GetCurrState(p_type);
	}

	public FiniteState<GameUnit> AddEventImmediately(Type p_type, params object[] p_params)
	{
		return EventFSM.SetNextStateImmediately(p_type, p_params);
	}

	/// <summary>Ends any event of that type, then starts it again with the new values.</summary>
	public FiniteState<GameUnit> RemoveAddEventImmediately(Type p_type, params object[] p_params)
	{
		FiniteState<GameUnit> current = GetCurrentEvent(p_type);
		if (current != null)
			EventFSM.SetRemoveStateImmediately(current);
		return AddEventImmediately(p_type, p_params);
	}
}
