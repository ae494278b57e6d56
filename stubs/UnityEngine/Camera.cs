// Stand-in for Unity's Camera: nothing is rendered; it only projects points as a perspective camera
// looking down its z axis would.
namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public float fieldOfView = 60f;
		public float farClipPlane = 1000f;

		/// <summary>The first enabled camera tagged "MainCamera".</summary>
		public static Camera main
		{
			get
			{
				foreach (Object obj in Engine.LiveObjects(typeof(Camera)))
					if (((Camera)obj).enabled && ((Camera)obj).CompareTag("MainCamera"))
						return (Camera)obj;
				return null;
			}
		}

		public float aspect
		{
			get { return (float)Screen.width / Screen.height; }
		}

		/// <summary>Pixels from the bottom left; z is the distance in front of the camera.</summary>
		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 p = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			float h = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad) * p.z;
			return new Vector3((p.x / (h * aspect) + 1f) * 0.5f * Screen.width, (p.y / h + 1f) * 0.5f * Screen.height, p.z);
		}

		public Vector3 ScreenToViewportPoint(Vector3 position)
		{
			return new Vector3(position.x / Screen.width, position.y / Screen.height, position.z);
		}
	}
}
