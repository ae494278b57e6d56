/*
 * Persistent singleton that hands out pooled EventMessageEx components. Awake finds or adds a
 * GameObjectPool on its own object, builds one template object carrying EventMessageEx, parents it
 * under itself and registers it with the pool under the key "EventMessage". CreateMessage and
 * MakeMessage take an instance from that pool and fill it, and EventMessageEx.Remove later returns
 * it through ReturnObject.
 */
using UnityEngine;

public class EventMessageManager : MonoSingletonWithCreateDontDestory<EventMessageManager>
{
    private GameObjectPool MessagePool = null;

	protected override void Awake ()
	{
		base.Awake ();
		
		this.MessagePool = this.gameObject.GetComponent<GameObjectPool> ();
		if (null == this.MessagePool) {
			this.MessagePool = this.gameObject.AddComponent<GameObjectPool> ();
		}
		
		if (null != this.MessagePool) {
			
			this.MessagePool.SetSingleton ();

			// This template is what the pool copies; DontDestroyOnLoad keeps it across scene
			// loads.
			GameObject kGameObject = new GameObject("EventMessageEx");
			kGameObject.AddComponent< EventMessageEx >();
			DontDestroyOnLoad(kGameObject);

			GameUtility.AddChild( kGameObject , this.gameObject );
			this.MessagePool.CreatePool( kGameObject, "EventMessage", 0, 20);
		}
	}

	protected EventMessageEx GetObject()
	{
		if (null != this.MessagePool) {
			// The key must match the one given to CreatePool in Awake.
			GameObject kGameObject = this.MessagePool.GetObject("EventMessage", true);

			if (null != kGameObject) {
				return kGameObject.GetComponent<EventMessageEx>();
			}
		}
		
		return null;
	}

	public void ReturnObject(EventMessageEx msg)
	{
		if (null != this.MessagePool) {
			if( null != msg )
				this.MessagePool.ReleaseObject<EventMessageEx>( msg );
			
		}
	}
	
	public EventMessageEx MakeMessage( string msg, params object[] ps )
	{	
		EventMessageEx kEventMessageEx = GetObject();
		if (null != kEventMessageEx)
		{	
			kEventMessageEx.SetMessage( msg, ps );
			return kEventMessageEx;
		}
		// Returns null when the pool is missing or yields no object, so callers must check the
		// result.
		return null;
	}

	public static EventMessageEx CreateMessage( string msg, params object[] ps )
	{
		return MonoSingletonWithCreateDontDestory<EventMessageManager>.Instance.MakeMessage( msg, ps );
	}
}
