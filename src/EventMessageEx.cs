/*
 * Pooled message component that carries a name plus input and output argument arrays. A sender
 * fills it through SetMessage, a handler answers through Response, and typed getters read either
 * array by index. Remove clears all three fields and hands the component back to the manager's
 * pool, so the sender must not touch it after that call.
 */
using UnityEngine;

public class EventMessageEx : EventMessage
{

	public object[]	InParams;
	public object[] OutParams;

	public void SetMessage(string msg, params object[] ps)
	{
		this.Msg = msg;
		this.InParams = ps;

		if(string.IsNullOrEmpty(msg))
			Debug.Log (string.Format("no-naming message"));
	}

	
	public void Response(params object[] data) {
		this.OutParams = data;
	}


	/// <summary>
	/// Succeeds only when the array exists and idx is below its length, and leaves t unchanged on
	/// failure; a wrong P still throws InvalidCastException rather than returning false.
	/// </summary>
	public bool GetInParam<P>(int idx, ref P t) {
		if (this.InParams != null && this.InParams.Length > idx) {
			t = (P) this.InParams[idx];
			return true;
		}
		Debug.LogError (string.Format ("Invalid idx : {0}{1}", idx,typeof(P) ));
		return false;
	}

	public bool IsInParam(int idx) {
		if (this.InParams != null && this.InParams.Length > idx) {
			return true;
		}
		return false;
	} 

	/// <summary>
	/// Does no check: it throws if InParams is null or idx is out of range, so pair it with
	/// IsInParam.
	/// </summary>
	public P GetInParam<P>(int idx) {
		return (P)this.InParams[idx];
	}

	public bool GetOutParam<P>(int idx, ref P t) {
		if (this.OutParams != null && this.OutParams.Length > idx) {
			t = (P) this.OutParams[idx];
			return true;
		}
		Debug.LogError (string.Format ("Invalid idx : {0} {1}",idx, typeof(P)));

		return false;
	}

	public bool IsOutParam(int idx) {
		if (this.OutParams != null && this.OutParams.Length > idx) {
			return true;
		}
		return false;
	} 

	public P GetOutParam<P>(int idx) {
		return (P)this.OutParams[idx];
	}

	public override void Remove()
	{
		base.Remove();

		this.Msg = string.Empty;
		this.InParams = null;
		this.OutParams = null;

		// Runs after the fields are cleared, so the pool gets back an empty message.
		MonoSingletonWithCreateDontDestory<EventMessageManager>.Instance.ReturnObject(this);
	}

}
