/*
 * Runs any number of FiniteState<T> instances at once. Requested additions and removals are queued
 * and applied at the start of each Update: removals first, with OnExit, then additions, with
 * optional OnEnter and then OnReset. Exited or cancelled instances are pooled in StoredStates, so
 * a requested type reuses a pooled instance before a new one is created. The Immediately methods
 * skip the queues and change CurrentStates on the spot. LateUpdate, FixedUpdate, DrawGizmos and
 * GUI only call the states that are already current.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class MultiFiniteStateMachine<T> : FiniteStateMachine<T> where T : UnityEngine.Object
{
	/// <summary>
	/// A state queued in RemoveStates stays here, and keeps getting callbacks, until the next
	/// Update applies the removal.
	/// </summary>
	public List<FiniteState<T>> CurrentStates { get; protected set; }

	/// <summary>
	/// Scratch copy for the callback loops, so immediate adds or removes made inside a callback do
	/// not change the list being walked.
	/// </summary>
	public List<FiniteState<T>> CurrentTempStates { get; protected set; }

	public List<FiniteState<T>> NextStates { get; protected set; }

	public List<FiniteState<T>> NextTempStates { get; protected set; }

	public List<FiniteState<T>> RemoveStates { get; protected set; }

	public List<FiniteState<T>> RemoveTempStates { get; protected set; }

	public List<FiniteState<T>> StoredStates { get; protected set; }

	public MultiFiniteStateMachine(T owner) : base(owner)
	{
		this.Owner = owner;
		this.StoredStates = new List<FiniteState<T>>();
		this.CurrentStates = new List<FiniteState<T>>();
		this.CurrentTempStates = new List<FiniteState<T>>();
		this.NextStates = new List<FiniteState<T>>();
		this.NextTempStates = new List<FiniteState<T>>();
		this.RemoveStates = new List<FiniteState<T>>();
		this.RemoveTempStates = new List<FiniteState<T>>();
	}

	/// <summary>
	/// Current states get OnExit and are pooled. Queued additions are pooled without OnExit because
	/// they were never entered. Pending removals are discarded.
	/// </summary>
	public override void Clear()
	{
		foreach (FiniteState<T> current in this.CurrentStates)
		{
			current.OnExit();
		}
		this.StoredStates.AddRange(this.CurrentStates);
		this.CurrentStates.Clear();
		this.StoredStates.AddRange(this.NextStates);
		this.NextStates.Clear();
		this.RemoveStates.Clear();
	}

	public override void Update()
	{
		this.ChangeStates();
		this.CurrentTempStates.AddRange(this.CurrentStates);
		int count = this.CurrentTempStates.Count;
		// The count comes from the snapshot. A state removed immediately by an earlier callback
		// still gets OnUpdate this frame, and a state added immediately waits for the next frame.
		for (int i = 0; i < count; i++)
		{
			this.CurrentTempStates[i].OnUpdate();
		}
		this.CurrentTempStates.Clear();
	}

	public override void LateUpdate()
	{
		this.CurrentTempStates.AddRange(this.CurrentStates);
		int count = this.CurrentTempStates.Count;
		for (int i = 0; i < count; i++)
		{
			this.CurrentTempStates[i].OnLateUpdate();
		}
		this.CurrentTempStates.Clear();
	}

	public override void FixedUpdate()
	{
		this.CurrentTempStates.AddRange(this.CurrentStates);
		int count = this.CurrentTempStates.Count;
		for (int i = 0; i < count; i++)
		{
			this.CurrentTempStates[i].OnFixedUpdate();
		}
		this.CurrentTempStates.Clear();
	}

	public override void DrawGizmos()
	{
		// Walks the live list and reads Count on every pass, so a state added immediately during a
		// callback is visited in the same pass.
		for (int i = 0; i < this.CurrentStates.Count; i++)
		{
			this.CurrentStates[i].OnDrawGizmos();
		}
	}

	public override void GUI()
	{
		for (int i = 0; i < this.CurrentStates.Count; i++)
		{
			this.CurrentStates[i].OnGUI();
		}
	}

	/// <summary>
	/// Takes the newest pooled instance of the exact type out of the pool. Otherwise it builds one
	/// with the parameterless constructor and calls Init with this machine. The cast throws if the
	/// type is not a FiniteState&lt;T&gt;.
	/// </summary>
	protected virtual FiniteState<T> GetState(Type type)
	{
		for (int i = this.StoredStates.Count - 1; i >= 0; i--)
		{
			FiniteState<T> finiteState = this.StoredStates[i];
			if (finiteState.GetType() == type)
			{
				this.StoredStates.RemoveAt(i);
				return finiteState;
			}
		}
		FiniteState<T> finiteState2 = (FiniteState<T>)Activator.CreateInstance(type);
		if (finiteState2 != null)
		{
			finiteState2.Init(this);
		}
		return finiteState2;
	}

	/// <summary>
	/// Checks queued additions before current states, matching through
	/// GameUtility.IsSameOrSubclass, and returns null if the match is queued for removal. For
	/// example, with only SampleState2 current and queued for removal, asking for SampleState2
	/// returns null.
	/// </summary>
	public override FiniteState<T> GetCurrState(Type type)
	{
		FiniteState<T> finiteState = null;
		int count = this.NextStates.Count;
		for (int i = 0; i < count; i++)
		{
			FiniteState<T> finiteState2 = this.NextStates[i];
			if (GameUtility.IsSameOrSubclass(type, finiteState2.GetType()))
			{
				finiteState = finiteState2;
				break;
			}
		}
		if (finiteState == null)
		{
			int count2 = this.CurrentStates.Count;
			for (int i = 0; i < count2; i++)
			{
				FiniteState<T> finiteState3 = this.CurrentStates[i];
				if (GameUtility.IsSameOrSubclass(type, finiteState3.GetType()))
				{
					finiteState = finiteState3;
					break;
				}
			}
		}
		if (finiteState != null)
		{
			int count3 = this.RemoveStates.Count;
			for (int i = 0; i < count3; i++)
			{
				FiniteState<T> y = this.RemoveStates[i];
				if (finiteState == y)
				{
					finiteState = null;
					break;
				}
			}
		}
		return finiteState;
	}

	/// <summary>
	/// Removals run first. Removing a current state and requesting its type again before this runs
	/// creates a fresh instance, because the old one only reaches the pool in RemoveState.
	/// </summary>
	private void ChangeStates()
	{
		this.ChangeRemoveStates();
		this.ChangeAddStates();
	}

	private void ChangeRemoveStates()
	{
		if (this.RemoveStates != null && this.RemoveStates.Count > 0)
		{
			this.PreRemoveState();
			this.RemoveState();
		}
	}

	private void ChangeAddStates()
	{
		if (this.NextStates != null && this.NextStates.Count > 0)
		{
			this.AddState();
		}
	}

	/// <summary>
	/// The queue is copied and cleared first, so a SetNextState made inside OnEnter or OnReset
	/// waits for the next Update.
	/// </summary>
	private void AddState()
	{
		this.NextTempStates.AddRange(this.NextStates);
		this.NextStates.Clear();
		int count = this.NextTempStates.Count;
		for (int i = 0; i < count; i++)
		{
			FiniteState<T> finiteState = this.NextTempStates[i];
			this.CurrentStates.Add(finiteState);
			// OnEnter is skipped when IsOnEnter is false, but OnReset always runs, after OnEnter.
			if (finiteState.IsOnEnter)
			{
				finiteState.OnEnter();
			}
			finiteState.OnReset();
		}
		this.NextTempStates.Clear();
	}

	/// <summary>
	/// Ignores a state that is pooled or queued for removal. GetState takes instances out of the
	/// pool, so fresh lookups pass this check.
	/// </summary>
	private void AddStateImmediately(FiniteState<T> state)
	{
		int count = this.StoredStates.Count;
		for (int i = 0; i < count; i++)
		{
			if (state == this.StoredStates[i])
			{
				return;
			}
		}
		int count2 = this.RemoveStates.Count;
		for (int i = 0; i < count2; i++)
		{
			if (state == this.RemoveStates[i])
			{
				return;
			}
		}
		this.CurrentStates.Add(state);
		if (state.IsOnEnter)
		{
			state.OnEnter();
		}
		state.OnReset();
	}

	/// <summary>
	/// Removed states leave CurrentStates and NextStates before any OnExit runs, so exit callbacks
	/// already see them as gone.
	/// </summary>
	private void PreRemoveState()
	{
		int count = this.RemoveStates.Count;
		for (int i = 0; i < count; i++)
		{
			FiniteState<T> finiteState = this.RemoveStates[i];
			this.CurrentStates.Remove(finiteState);
			this.NextStates.Remove(finiteState);
		}
	}

	/// <summary>
	/// Works on a copy and clears RemoveStates first, so a removal requested from OnExit waits for
	/// the next Update. The exited states then join the pool.
	/// </summary>
	private void RemoveState()
	{
		this.RemoveTempStates.AddRange(this.RemoveStates);
		this.RemoveStates.Clear();
		int count = this.RemoveTempStates.Count;
		for (int i = 0; i < count; i++)
		{
			this.RemoveTempStates[i].OnExit();
		}
		this.StoredStates.AddRange(this.RemoveTempStates);
		this.RemoveTempStates.Clear();
	}

	/// <summary>
	/// Also cancels any pending removal of this state, so it cannot get OnExit a second time at the
	/// next Update.
	/// </summary>
	private void RemoveStateImmediately(FiniteState<T> state)
	{
		this.RemoveStates.Remove(state);
		this.CurrentStates.Remove(state);
		state.OnExit();
		this.StoredStates.Add(state);
	}

	public override FiniteState<T> SetNextState(Type type, params object[] nextParams)
	{
		return this.InternalSetNextState(type, nextParams);
	}

	private FiniteState<T> InternalSetNextState(Type type, params object[] nextParams)
	{
		FiniteState<T> finiteState = this.SetNextStateParams(type, nextParams);
		if (finiteState != null)
		{
			this.NextStates.Add(finiteState);
		}
		return finiteState;
	}

	public override FiniteState<T> SetNextStateImmediately(Type type, params object[] nextParams)
	{
		return this.InternalSetNextStateImmediately(type, nextParams);
	}

	/// <summary>
	/// Enters the state with its parameters but skips OnEnter, while OnReset still runs. The error
	/// is logged if the lookup returned a different instance from the one pooled here.
	/// </summary>
	public override FiniteState<T> SetNextStateImmediatelyWithoutOnEnter(Type type, params object[] nextParams)
	{
		FiniteState<T> finiteState = this.GetState(type);
		if (finiteState != null)
		{
			// The instance goes back to the pool so the next lookup finds it as the newest entry
			// and enters it with OnEnter turned off, for this entry only.
			finiteState.IsOnEnter = false;
			this.StoredStates.Add(finiteState);
			FiniteState<T> finiteState2 = this.InternalSetNextStateImmediately(type, nextParams);
			// Restored at once, so later entries of this instance call OnEnter again.
			finiteState.IsOnEnter = true;
			if (finiteState2 != finiteState)
			{
				Debug.LogError(string.Format("Error : Not equal state. = {0}", type.ToString()));
			}
		}
		return finiteState;
	}

	private FiniteState<T> InternalSetNextStateImmediately(Type type, params object[] nextParams)
	{
		FiniteState<T> finiteState = this.SetNextStateParams(type, nextParams);
		if (finiteState != null)
		{
			this.AddStateImmediately(finiteState);
		}
		return finiteState;
	}

	/// <summary>
	/// Returns null, with a logged error, only when GetState gives null.
	/// </summary>
	private FiniteState<T> SetNextStateParams(Type type, params object[] nextParams)
	{
		FiniteState<T> finiteState = this.GetState(type);
		if (finiteState == null)
		{
			Debug.LogError(string.Format("Error : Not Found State. = {0}", type.ToString()));
			return null;
		}
		finiteState.SetParams(nextParams);
		return finiteState;
	}

	/// <summary>
	/// A state still waiting to be entered is cancelled and pooled without OnExit. Otherwise it is
	/// queued for removal once, and repeated requests are ignored.
	/// </summary>
	public override void SetRemoveState(FiniteState<T> state, bool isWarnning = true)
	{
		if (state == null)
		{
			Debug.LogError(string.Format("Error : Not Found State.", new object[0]));
			return;
		}
		int count = this.NextStates.Count;
		for (int i = 0; i < count; i++)
		{
			FiniteState<T> finiteState = this.NextStates[i];
			if (finiteState == state)
			{
				this.NextStates.Remove(finiteState);
				this.StoredStates.Add(finiteState);
				return;
			}
		}
		int count2 = this.RemoveStates.Count;
		for (int i = 0; i < count2; i++)
		{
			if (this.RemoveStates[i] == state)
			{
				return;
			}
		}
		this.RemoveStates.Add(state);
	}

	/// <summary>
	/// Exact type only. Matching current states are queued for removal, and matching queued
	/// additions go straight to the pool.
	/// </summary>
	public override void SetRemoveState(Type type, bool isWarnning = true)
	{
		int count = this.CurrentStates.Count;
		for (int i = 0; i < count; i++)
		{
			FiniteState<T> finiteState = this.CurrentStates[i];
			if (type == finiteState.GetType())
			{
				this.SetRemoveState(finiteState, isWarnning);
			}
		}
		for (int i = this.NextStates.Count - 1; i >= 0; i--)
		{
			FiniteState<T> finiteState = this.NextStates[i];
			if (type == finiteState.GetType())
			{
				this.NextStates.RemoveAt(i);
				this.StoredStates.Add(finiteState);
			}
		}
	}

	/// <summary>
	/// Like SetRemoveState(Type) but matches through GameUtility.IsSameOrSubclass. It walks
	/// backwards so that RemoveAt keeps the remaining indexes valid.
	/// </summary>
	public void SetRemoveSubclassState(Type type, bool isWarnning = true)
	{
		for (int i = this.CurrentStates.Count - 1; i >= 0; i--)
		{
			FiniteState<T> finiteState = this.CurrentStates[i];
			if (GameUtility.IsSameOrSubclass(type, finiteState.GetType()))
			{
				this.SetRemoveState(finiteState, isWarnning);
			}
		}
		for (int i = this.NextStates.Count - 1; i >= 0; i--)
		{
			FiniteState<T> finiteState = this.NextStates[i];
			if (GameUtility.IsSameOrSubclass(type, finiteState.GetType()))
			{
				this.NextStates.RemoveAt(i);
				this.StoredStates.Add(finiteState);
			}
		}
	}

	/// <summary>
	/// Drops matching pending removals, then exits and pools matching current states at once, then
	/// pools matching queued additions without OnExit.
	/// </summary>
	public void SetRemoveSubclassStateImmediately(Type type)
	{
		for (int i = this.RemoveStates.Count - 1; i >= 0; i--)
		{
			FiniteState<T> finiteState = this.RemoveStates[i];
			if (GameUtility.IsSameOrSubclass(type, finiteState.GetType()))
			{
				this.RemoveStates.RemoveAt(i);
			}
		}
		for (int i = this.CurrentStates.Count - 1; i >= 0; i--)
		{
			FiniteState<T> finiteState2 = this.CurrentStates[i];
			if (GameUtility.IsSameOrSubclass(type, finiteState2.GetType()))
			{
				this.SetRemoveStateImmediately(finiteState2);
			}
		}
		for (int i = this.NextStates.Count - 1; i >= 0; i--)
		{
			FiniteState<T> finiteState3 = this.NextStates[i];
			if (GameUtility.IsSameOrSubclass(type, finiteState3.GetType()))
			{
				this.NextStates.RemoveAt(i);
				this.StoredStates.Add(finiteState3);
			}
		}
	}

	public override void SetRemoveStateImmediately(FiniteState<T> state)
	{
		this.RemoveStateImmediately(state);
	}

	/// <summary>
	/// Exact-type version of SetRemoveSubclassStateImmediately.
	/// </summary>
	public virtual void SetRemoveStateImmediately(Type type)
	{
		for (int i = this.RemoveStates.Count - 1; i >= 0; i--)
		{
			FiniteState<T> finiteState = this.RemoveStates[i];
			if (type == finiteState.GetType())
			{
				this.RemoveStates.RemoveAt(i);
			}
		}
		for (int i = this.CurrentStates.Count - 1; i >= 0; i--)
		{
			FiniteState<T> finiteState2 = this.CurrentStates[i];
			if (type == finiteState2.GetType())
			{
				this.SetRemoveStateImmediately(finiteState2);
			}
		}
		for (int i = this.NextStates.Count - 1; i >= 0; i--)
		{
			FiniteState<T> finiteState3 = this.NextStates[i];
			if (type == finiteState3.GetType())
			{
				this.NextStates.RemoveAt(i);
				this.StoredStates.Add(finiteState3);
			}
		}
	}

	/// <summary>
	/// Exact type only, and a state queued for removal still counts as current until the next
	/// Update.
	/// </summary>
	public override bool IsCurrentState(Type type)
	{
		if (this.CurrentStates != null)
		{
			int count = this.CurrentStates.Count;
			for (int i = 0; i < count; i++)
			{
				if (type == this.CurrentStates[i].GetType())
				{
					return true;
				}
			}
		}
		return false;
	}

	public override bool IsNextState(Type type)
	{
		if (this.NextStates != null)
		{
			int count = this.NextStates.Count;
			for (int i = 0; i < count; i++)
			{
				if (type == this.NextStates[i].GetType())
				{
					return true;
				}
			}
		}
		return false;
	}
}
