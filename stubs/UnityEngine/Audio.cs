// Stand-ins for Unity's sound: no sound is heard. A clip is a blank placeholder (no length); a
// source holds its settings and reports what it plays to the log.
namespace UnityEngine
{
	public class AudioClip : Object
	{
		public float length
		{
			get { return 0f; }
		}
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;
		public bool loop;

		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
			Debug.Log("AudioSource plays " + (clip == null ? "nothing" : clip.name));
		}

		public void Stop()
		{
			isPlaying = false;
		}

		public void Pause()
		{
			isPlaying = false;
		}
	}

	public static class AudioListener
	{
		public static float volume = 1f;
	}
}
