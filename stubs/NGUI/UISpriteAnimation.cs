// Stand-in for NGUI's UISpriteAnimation: plays the frames of its sprite at framesPerSecond. No
// atlas holds pictures here, so it counts the frame it is at.
using UnityEngine;

public class UISpriteAnimation : MonoBehaviour
{
	public int framesPerSecond = 30;

	bool mActive = true;
	float mDelta;

	public bool isPlaying
	{
		get { return enabled && mActive; }
	}

	/// <summary>The frame it is at, counted from the start.</summary>
	public int frameIndex { get; private set; }

	void Update()
	{
		if (!mActive || framesPerSecond <= 0)
			return;
		mDelta += Time.unscaledDeltaTime;
		float rate = 1f / framesPerSecond;
		while (mDelta >= rate)
		{
			mDelta -= rate;
			frameIndex++;
		}
	}

	public void Play()
	{
		mActive = true;
	}

	public void Pause()
	{
		mActive = false;
	}

	public void ResetToBeginning()
	{
		mActive = true;
		frameIndex = 0;
		mDelta = 0f;
	}
}
