/// <summary>
/// Empty subclass, so the inherited log lines name SampleState1.
/// </summary>
public class SampleState1 : SampleBaseState
{
}
