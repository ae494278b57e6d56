// Stand-in for NGUI's UITweener: a value that moves from its start to its end over duration
// seconds of the engine's clock, frame by frame (Update), after delay seconds. Played once, it
// stops at the end it runs to and calls its onFinished EventDelegates; Loop starts over and
// PingPong turns back, without end. Played forward it runs to 1, played in reverse back to 0.
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
	public enum Method
	{
		Linear,
		EaseIn,
		EaseOut,
		EaseInOut
	}

	public enum Style
	{
		Once,
		Loop,
		PingPong
	}

	/// <summary>The tween whose onFinished is being called.</summary>
	public static UITweener current;

	public Method method = Method.Linear;
	public Style style = Style.Once;
	public float delay;
	public float duration = 1f;
	public bool ignoreTimeScale = true;
	public int tweenGroup;
	public List<EventDelegate> onFinished = new List<EventDelegate>();

	float mFactor;
	float mDirection = 1f;
	bool mStarted;
	float mStartTime;

	/// <summary>Where it is between its start (0) and its end (1).</summary>
	public float tweenFactor
	{
		get { return mFactor; }
		set { mFactor = Mathf.Clamp01(value); }
	}

	void Update()
	{
		float delta = ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
		float time = ignoreTimeScale ? Time.realtimeSinceStartup : Time.time;
		if (!mStarted)
		{
			mStarted = true;
			mStartTime = time + delay;
		}
		if (time < mStartTime)
			return;
		mFactor += (duration > 0f ? delta / duration : 1f) * mDirection;
		if (style == Style.Loop && mFactor > 1f)
		{
			mFactor -= 1f;
		}
		else if (style == Style.PingPong && (mFactor > 1f || mFactor < 0f))
		{
			mFactor = mFactor > 1f ? 2f - mFactor : -mFactor;
			mDirection = -mDirection;
		}
		if (style == Style.Once && (mDirection > 0f ? mFactor >= 1f : mFactor <= 0f))
		{
			mFactor = Mathf.Clamp01(mFactor);
			Sample(mFactor, true);
			enabled = false;
			current = this;
			EventDelegate.Execute(onFinished);
			current = null;
		}
		else
		{
			Sample(mFactor, false);
		}
	}

	public void Play(bool forward)
	{
		mDirection = forward ? 1f : -1f;
		enabled = true;
	}

	public void PlayForward()
	{
		Play(true);
	}

	public void PlayReverse()
	{
		Play(false);
	}

	/// <summary>Plays toward the end it is farther from.</summary>
	public void Toggle()
	{
		Play(mFactor <= 0f);
	}

	/// <summary>Back to where its way starts (0 forward, 1 in reverse); the delay counts again.</summary>
	public void ResetToBeginning()
	{
		mStarted = false;
		mFactor = mDirection < 0f ? 1f : 0f;
		Sample(mFactor, false);
	}

	/// <summary>Sets the value for that point of the way, eased by the method.</summary>
	public void Sample(float factor, bool isFinished)
	{
		float f = Mathf.Clamp01(factor);
		if (method == Method.EaseIn)
			f = 1f - Mathf.Cos(f * Mathf.PI * 0.5f);
		else if (method == Method.EaseOut)
			f = Mathf.Sin(f * Mathf.PI * 0.5f);
		else if (method == Method.EaseInOut)
			f = f - Mathf.Sin(f * Mathf.PI * 2f) / (Mathf.PI * 2f);
		OnUpdate(f, isFinished);
	}

	protected abstract void OnUpdate(float factor, bool isFinished);
}
