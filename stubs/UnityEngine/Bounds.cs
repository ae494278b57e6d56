// Stand-in for Unity's Bounds: an axis-aligned box.
namespace UnityEngine
{
	public struct Bounds
	{
		Vector3 m_center;
		Vector3 m_extents;

		public Bounds(Vector3 center, Vector3 size)
		{
			m_center = center;
			m_extents = size * 0.5f;
		}

		public Vector3 center
		{
			get { return m_center; }
			set { m_center = value; }
		}

		public Vector3 extents
		{
			get { return m_extents; }
			set { m_extents = value; }
		}

		public Vector3 size
		{
			get { return m_extents * 2f; }
		}

		public Vector3 min
		{
			get { return m_center - m_extents; }
		}

		public Vector3 max
		{
			get { return m_center + m_extents; }
		}

		/// <summary>Grows the box to hold the point.</summary>
		public void Encapsulate(Vector3 point)
		{
			Vector3 lo = Vector3.Min(min, point);
			Vector3 hi = Vector3.Max(max, point);
			m_center = (lo + hi) * 0.5f;
			m_extents = (hi - lo) * 0.5f;
		}
	}
}
