// Stand-in for Unity's UnityEngine.Object: names, lifetime and Unity's "fake null".
// A destroyed object compares equal to null and converts to false, as the game's code expects.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		static int s_nextId;
		readonly int m_id = ++s_nextId;
		string m_name;
		internal bool m_destroyed;

		public virtual string name
		{
			get { return m_name; }
			set { m_name = value; }
		}

		public int GetInstanceID()
		{
			return m_id;
		}

		public static implicit operator bool(Object p_obj)
		{
			return !ReferenceEquals(p_obj, null) && !p_obj.m_destroyed;
		}

		public static bool operator ==(Object p_a, Object p_b)
		{
			bool aNull = !p_a;
			bool bNull = !p_b;
			if (aNull || bNull)
				return aNull && bNull;
			return ReferenceEquals(p_a, p_b);
		}

		public static bool operator !=(Object p_a, Object p_b)
		{
			return !(p_a == p_b);
		}

		public override bool Equals(object p_other)
		{
			Object other = p_other as Object;
			if (other == null && p_other != null)
				return false;
			return this == other;
		}

		public override int GetHashCode()
		{
			return m_id;
		}

		public override string ToString()
		{
			return name + " (" + GetType().FullName + ")";
		}

		/// <summary>A copy of this object; components and game objects copy their whole hierarchy.</summary>
		internal virtual Object CloneObject()
		{
			return (Object)MemberwiseClone();
		}

		public static void Destroy(Object p_obj)
		{
			Destroy(p_obj, 0f);
		}

		/// <summary>Takes effect at the end of the frame, or after p_delay seconds.</summary>
		public static void Destroy(Object p_obj, float p_delay)
		{
			if (!p_obj)
				return;
			Engine.ScheduleDestroy(p_obj, p_delay);
		}

		public static void DestroyImmediate(Object p_obj)
		{
			DestroyImmediate(p_obj, false);
		}

		public static void DestroyImmediate(Object p_obj, bool p_allowDestroyingAssets)
		{
			if (!p_obj)
				return;
			// p_allowDestroyingAssets is ignored; Unity refuses to destroy assets unless it is
			// true.
			Engine.DestroyNow(p_obj);
		}

		public static void DontDestroyOnLoad(Object p_target)
		{
			GameObject go = p_target as GameObject;
			if (go == null && p_target is Component)
				go = ((Component)p_target).gameObject;
			if (go != null)
				go.transform.root.gameObject.m_keepOnLoad = true;
		}

		public static Object Instantiate(Object p_original)
		{
			return Engine.Instantiate(p_original, null);
		}

		public static Object Instantiate(Object p_original, Vector3 p_position, Quaternion p_rotation)
		{
			Object copy = Engine.Instantiate(p_original, null);
			Transform t = Engine.TransformOf(copy);
			if (t != null)
			{
				t.position = p_position;
				t.rotation = p_rotation;
			}
			return copy;
		}

		public static Object Instantiate(Object p_original, Transform p_parent)
		{
			return Engine.Instantiate(p_original, p_parent);
		}

		public static T Instantiate<T>(T p_original) where T : Object
		{
			return (T)Engine.Instantiate(p_original, null);
		}

		public static Object FindObjectOfType(Type p_type)
		{
			foreach (Object obj in Engine.LiveObjects(p_type))
				return obj;
			return null;
		}

		public static T FindObjectOfType<T>() where T : Object
		{
			return (T)FindObjectOfType(typeof(T));
		}

		/// <summary>The array's runtime type is p_type[], so callers may cast it (as Transform[]).</summary>
		public static Object[] FindObjectsOfType(Type p_type)
		{
			List<Object> found = new List<Object>(Engine.LiveObjects(p_type));
			Object[] result = (Object[])Array.CreateInstance(p_type, found.Count);
			found.CopyTo(result);
			return result;
		}

		public static T[] FindObjectsOfType<T>() where T : Object
		{
			return (T[])FindObjectsOfType(typeof(T));
		}
	}
}
