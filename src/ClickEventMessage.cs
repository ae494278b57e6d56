/*
 * At Start, adds an NGUI widget collider to a sprite object that has no BoxCollider; OnClick is an
 * empty virtual hook.
 */
using UnityEngine;

public class ClickEventMessage : EventMessage
{
	void Start()
	{
		if( GetComponent< UISprite >() != null )
		{
			if( GetComponent<BoxCollider>() == null )
				NGUITools.AddWidgetCollider( this.gameObject );
		}
	}

	public virtual void OnClick()
	{
		
	}
}
