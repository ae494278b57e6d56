/// <summary>
/// Logs entry and exit with the concrete state type, and on entry logs parameter 0 when GetParam
/// reads it as an int.
/// </summary>
public class SampleBaseState : FiniteState<SampleStateManager>
{
	public override void OnEnter()
	{
		UnityEngine.Debug.Log(string.Format("{0} OnEnter()", base.GetType().ToString()));
		int num = 0;
		if (base.GetParam(0, out num))
		{
			UnityEngine.Debug.Log(string.Format("Param value = {0}", num));
		}
	}

	public override void OnExit()
	{
		UnityEngine.Debug.Log(string.Format("{0} OnExit()", base.GetType().ToString()));
	}
}
