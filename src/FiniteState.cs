using System;

/// <summary>
/// A state of a state machine: it is given its parameters, entered, updated each frame and left.
/// </summary>
public class FiniteState<T> where T : UnityEngine.Object
{
	private object[] m_params = new object[0];

	public FiniteStateMachine<T> Machine { get; private set; }

	/// <summary>Whether the machine calls OnEnter when the state comes in.</summary>
	public bool IsOnEnter { get; set; }

	public T Owner
	{
		get { return Machine.Owner; }
	}

	public FiniteState()
	{
		IsOnEnter = true;
	}

	public virtual void Init(FiniteStateMachine<T> machine)
	{
		Machine = machine;
	}

	public virtual void SetParams(params object[] stateParams)
	{
		m_params = stateParams ?? new object[0];
	}

	public bool HasParam(int index)
	{
		return index >= 0 && index < m_params.Length && m_params[index] != null;
	}

	public bool GetParam<P>(int index, out P value)
	{
		if (HasParam(index) && m_params[index] is P)
		{
			value = (P)m_params[index];
			return true;
		}
		value = default(P);
		return false;
	}

	public P GetParam<P>(int index)
	{
		P value;
		GetParam(index, out value);
		return value;
	}

	public virtual FiniteState<T> SetNextState(Type type, params object[] nextParams)
	{
		return Machine.SetNextState(type, nextParams);
	}

	public virtual void OnEnter() { }
	public virtual void OnExit() { }
	public virtual void OnUpdate() { }
	public virtual void OnLateUpdate() { }
	public virtual void OnFixedUpdate() { }
	public virtual void OnDrawGizmos() { }
	public virtual void OnGUI() { }
	public virtual void OnReset() { }
}
