/*
 * Base component that holds a message string and has an empty virtual Remove for subclasses to
 * extend.
 */
using UnityEngine;

public class EventMessage : MonoBehaviour
{
	public string Msg;

	public virtual void Remove()
	{

	}
}
