// Stand-in for Unity's Transform: the hierarchy, and a position, rotation and scale relative to the parent.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component, IEnumerable
	{
		internal Transform m_parent;
		internal readonly List<Transform> m_children = new List<Transform>();

		public Vector3 localPosition = Vector3.zero;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		internal Transform()
		{
		}

		public Transform parent
		{
			get { return m_parent; }
			set { SetParent(value, true); }
		}

		public void SetParent(Transform p_parent)
		{
			SetParent(p_parent, true);
		}

		/// <summary>With worldPositionStays the object keeps its place in the world.</summary>
		public void SetParent(Transform p_parent, bool worldPositionStays)
		{
			if (m_parent == p_parent)
				return;
			Vector3 pos = position;
			Quaternion rot = rotation;
			Vector3 scale = lossyScale;
			if (m_parent != null)
				m_parent.m_children.Remove(this);
			else
				Engine.s_world.Remove(gameObject);
			m_parent = p_parent;
			if (p_parent != null)
				p_parent.m_children.Add(this);
			else if (!gameObject.m_asset)
				Engine.s_world.Add(gameObject);
			if (worldPositionStays)
			{
				position = pos;
				rotation = rot;
				Vector3 parentScale = p_parent == null ? Vector3.one : p_parent.lossyScale;
				localScale = new Vector3(Div(scale.x, parentScale.x), Div(scale.y, parentScale.y), Div(scale.z, parentScale.z));
			}
			Engine.UpdateActivation(gameObject);
		}

		static float Div(float a, float b)
		{
			return b == 0f ? a : a / b;
		}

		public Transform root
		{
			get { return m_parent == null ? this : m_parent.root; }
		}

		public int childCount
		{
			get { return m_children.Count; }
		}

		public Transform GetChild(int index)
		{
			return m_children[index];
		}

		public IEnumerator GetEnumerator()
		{
			return m_children.ToArray().GetEnumerator();
		}

		/// <summary>A direct child by name, or a path of names ("a/b").</summary>
		public Transform Find(string p_name)
		{
			Transform t = this;
			foreach (string part in p_name.Split('/'))
			{
				Transform next = null;
				foreach (Transform child in t.m_children)
				{
					if (child.name == part)
					{
						next = child;
						break;
					}
				}
				if (next == null)
					return null;
				t = next;
			}
			return t;
		}

		public Transform FindChild(string p_name)
		{
			return Find(p_name);
		}

		public bool IsChildOf(Transform p_parent)
		{
			for (Transform t = this; t != null; t = t.m_parent)
				if (t == p_parent)
					return true;
			return false;
		}

		public Vector3 position
		{
			get { return m_parent == null ? localPosition : m_parent.TransformPoint(localPosition); }
			set { localPosition = m_parent == null ? value : m_parent.InverseTransformPoint(value); }
		}

		public Quaternion rotation
		{
			get { return m_parent == null ? localRotation : m_parent.rotation * localRotation; }
			set { localRotation = m_parent == null ? value : Quaternion.Inverse(m_parent.rotation) * value; }
		}

		public Vector3 eulerAngles
		{
			get { return rotation.eulerAngles; }
			set { rotation = Quaternion.Euler(value); }
		}

		public Vector3 localEulerAngles
		{
			get { return localRotation.eulerAngles; }
			set { localRotation = Quaternion.Euler(value); }
		}

		public Vector3 lossyScale
		{
			get { return m_parent == null ? localScale : Vector3.Scale(m_parent.lossyScale, localScale); }
		}

		public Vector3 TransformPoint(Vector3 p_point)
		{
			return position + rotation * Vector3.Scale(lossyScale, p_point);
		}

		public Vector3 InverseTransformPoint(Vector3 p_point)
		{
			Vector3 local = Quaternion.Inverse(rotation) * (p_point - position);
			Vector3 scale = lossyScale;
			return new Vector3(Div(local.x, scale.x), Div(local.y, scale.y), Div(local.z, scale.z));
		}
	}
}
