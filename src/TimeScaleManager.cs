/*
 * Keeps Time.timeScale in step with a StackableValue keyed by string ids. Push adds a scale under
 * an id and Pop removes that id, and after each change the stack's Value is written to
 * Time.timeScale. PrintError runs in Awake and Reset and logs whenever Time.timeScale no longer
 * matches the stack, which means something set it outside this class.
 */
using UnityEngine;

//---------------------------------------------------------------------------------------------
public class TimeScaleManager : MonoSingletonWithCreate<TimeScaleManager>
{
    /// <summary>
    /// Starts with a value of 1, which is normal speed; Reset rebuilds the stack with the same
    /// arguments.
    /// </summary>
    StackableValue<string, float> TimeScaleStack = new StackableValue<string, float>(1, true);

    //---------------------------------------------------------------------------------------------
    protected override void Awake()
    {
        base.Awake();

        PrintError();
    }

    //---------------------------------------------------------------------------------------------
    public void Reset()
    {
        // Checked before the rebuild, so the log reports drift left over from the previous stack.
        PrintError();

        TimeScaleStack = new StackableValue<string, float>(1, true);
        SetTimeScale();
    }

    //---------------------------------------------------------------------------------------------
    public void Push(string id, float scale)
    {
        if(TimeScaleStack != null)
        {
            Debug.Log(string.Format("Push-TimeScale : {0}, {1}", id, scale), GameLogType.TimeScale);
            TimeScaleStack.Push(id, scale);
            SetTimeScale();
        }
    }

    //---------------------------------------------------------------------------------------------
    public void Pop(string id)
    {
        if(TimeScaleStack != null)
        {
            TimeScaleStack.Pop(id);
            SetTimeScale();

            // Logged after the pop, so the value shown is the scale now in effect rather than the
            // one removed.
            Debug.Log(string.Format("Pop-TimeScale : {0}, {1}", id, TimeScaleStack.Value), GameLogType.TimeScale);
        }
    }

    //---------------------------------------------------------------------------------------------
    public bool IsEmpty()
    {
        return TimeScaleStack == null || TimeScaleStack.IsEmpty;
    }

    //---------------------------------------------------------------------------------------------
    public bool HasID(string id)
    {
        return TimeScaleStack != null && TimeScaleStack.HasID(id);
    }

    //---------------------------------------------------------------------------------------------
    public float GetTimeScale()
    {
        // Reads Unity's live value, which can differ from the stack's Value if something set it
        // elsewhere.
        return Time.timeScale;
    }

    //---------------------------------------------------------------------------------------------
    void SetTimeScale()
    {
        if(TimeScaleStack != null)
        {
            Time.timeScale = TimeScaleStack.Value;
        }
    }

    //---------------------------------------------------------------------------------------------
    void PrintError()
    {
        if(Time.timeScale != TimeScaleStack.Value)
        {
            Debug.LogError(string.Format("Unexpected situation, {0}, {1}", Time.timeScale, TimeScaleStack.Value));
        }
    }
}
