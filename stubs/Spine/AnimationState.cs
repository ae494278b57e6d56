// Stand-in for the Spine runtime's AnimationState and TrackEntry: the animations set on each
// track of a skeleton, in order. Nothing is drawn or animated.
using System.Collections.Generic;

namespace Spine
{
	public class TrackEntry
	{
		public string AnimationName { get; internal set; }
		public bool Loop { get; internal set; }
		public float Delay { get; internal set; }
		public float timeScale = 1f;
	}

	public class AnimationState
	{
		readonly Dictionary<int, List<TrackEntry>> m_tracks = new Dictionary<int, List<TrackEntry>>();

		/// <summary>The animations of a track, the one playing first.</summary>
		public IList<TrackEntry> GetTrack(int trackIndex)
		{
			List<TrackEntry> track;
			return m_tracks.TryGetValue(trackIndex, out track) ? track : new List<TrackEntry>();
		}

		/// <summary>Plays the animation on the track now, in place of what the track had.</summary>
		public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
		{
			m_tracks[trackIndex] = new List<TrackEntry>();
			return AddAnimation(trackIndex, animationName, loop, 0f);
		}

		/// <summary>Queues the animation after what the track plays.</summary>
		public TrackEntry AddAnimation(int trackIndex, string animationName, bool loop, float delay)
		{
			List<TrackEntry> track;
			if (!m_tracks.TryGetValue(trackIndex, out track))
			{
				track = new List<TrackEntry>();
				m_tracks[trackIndex] = track;
			}
			TrackEntry entry = new TrackEntry();
			entry.AnimationName = animationName;
			entry.Loop = loop;
			entry.Delay = delay;
			track.Add(entry);
			return entry;
		}
	}

	public class Skeleton
	{
		public float a = 1f;
	}
}
