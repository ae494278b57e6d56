/*
 * Countdown timer that is "cool" (finished) once its remaining time reaches zero. Each update
 * subtracts either the frame delta or, in absolute mode, the real time since the last update; Heat
 * restarts the countdown, and GetRatio and GetTimeSpan report progress.
 */
using System;
using UnityEngine;

public class CoolTime
{
    public float TotallTime;
    public float RemainingTime;
    /// <summary>
    /// While IsCool is true, both TimeUpdate overloads do nothing.
    /// </summary>
    public bool IsCool;
    public bool IsAbsolute;
    protected float StartTime;

    public CoolTime(float time, bool full = false)
    {
        SetTime(time);
        if (full) Full();
    }

    public void SetTime(float time)
    {
        TotallTime = time;
        RemainingTime = time;
        IsCool = false;
        IsAbsolute = false;
        StartTime = 0f;
    }

    public void SetAbsolute()
    {
        IsAbsolute = true;
        // Real time since startup ignores Time.timeScale, unlike Time.deltaTime.
        StartTime = Time.realtimeSinceStartup;
    }

    public void TimeUpdate()
    {
        if (IsCool)
            return;

        float delta = 0;
        if (IsAbsolute)
        {
            delta = Time.realtimeSinceStartup - StartTime;
            // StartTime moves forward so that each call subtracts only the time elapsed since the
            // previous call.
            StartTime = Time.realtimeSinceStartup;
        }
        else
        {
            delta = Time.deltaTime;
        }
        TimeUpdate(delta);
    }

    public void TimeUpdate(float delta)
    {
        if (IsCool)
            return;

        RemainingTime -= delta;
        if (RemainingTime <= 0)
        {
            RemainingTime = 0;
            IsCool = true;
        }
    }

    public void Heat()
    {
        IsCool = false;
        RemainingTime = TotallTime;
        if (IsAbsolute)
            StartTime = Time.realtimeSinceStartup;
    }

    public void Full()
    {
        IsCool = true;
        RemainingTime = 0;
    }
    /// <summary>
    /// Stop marks the timer cool but leaves it full; GetRatio still returns 1 because IsCool is
    /// checked first.
    /// </summary>
    public void Stop()
    {
        IsCool = true;
        RemainingTime = TotallTime;
    }

    public TimeSpan GetTimeSpan(bool increase = true)
    {
        if (increase)
            return new TimeSpan((Int64)((TotallTime - RemainingTime) * 10000000.0f));
        return new TimeSpan((Int64)(RemainingTime * 10000000.0f));
    }

    public float GetRatio()
    {
        // For example, a total of 10 with 4 remaining gives 0.6. Totals of 0.001 or less return 1,
        // which avoids dividing by near zero.
        if (IsCool || TotallTime <= 0.001f) return 1.0f;
        return 1.0f - RemainingTime / TotallTime;
    }
}
