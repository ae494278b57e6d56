/*
 * Holds a server-supplied clock in Now and advances it locally. Each SetTime overload replaces Now
 * and restarts a one-second repeating invoke that adds a second per tick, so Now moves in
 * whole-second steps between server updates.
 */
using System;



///<summary>
/// 서버시간으로 .
///</summary>
public class ServerTimeManager : MonoSingletonWithCreateDontDestory<ServerTimeManager>
{

    //---------------------------------------------------------------------------------------------
    public DateTime Now { get; private set; }

    //---------------------------------------------------------------------------------------------
    public void SetTime(string timeText)
    {
        // Null, empty or unparsable text leaves Now and any running timer untouched.
        if(string.IsNullOrEmpty(timeText) == true)
        {
            return;
        }

        DateTime time;
        if(DateTime.TryParse(timeText, out time) == false)
        {
            return;
        }

        Now = time;
        PlayTimer();
    }

    //---------------------------------------------------------------------------------------------
    public void SetTime(long time)
    {
        if(time == 0)
        {
            Debug.LogError("ServerTime is 0.");
            return;
        }

        // The long is taken as DateTime ticks in 100-nanosecond units; zero is rejected above with
        // an error log.
        Now = new DateTime(time);
        PlayTimer();
    }

    //---------------------------------------------------------------------------------------------
    public void SetTime(DateTime time)
    {
        Now = time;
        PlayTimer();
    }

    //---------------------------------------------------------------------------------------------
    void PlayTimer()
    {
        // Cancelling first keeps only one repeat running, so repeated SetTime calls never add more
        // than one second per tick.
        if(IsInvoking("InvokeAddSecond") == true)
        {
            CancelInvoke("InvokeAddSecond");
        }

        InvokeRepeating("InvokeAddSecond", 1f, 1f);
    }

    //---------------------------------------------------------------------------------------------
    void InvokeAddSecond()
    {
        Now = Now.AddSeconds(1d);
    }
}
