/*
 * RunSample builds a single-state machine, and Unity's Update and LateUpdate are forwarded to it.
 * Before RunSample the machine is null, so both do nothing.
 */
using UnityEngine;

public class SampleStateManager : MonoBehaviour
{
	private SingleFiniteStateMachine<SampleStateManager> FSMachine;

	public void RunSample()
	{
		this.FSMachine = new SingleFiniteStateMachine<SampleStateManager>(this, false);
		if (this.FSMachine != null)
		{
			this.FSMachine.AddState(new SampleState1());
			this.FSMachine.AddState(new SampleState2());
			// The boxed 0 becomes parameter 0, which SampleBaseState.OnEnter reads back.
			this.FSMachine.SetNextState(typeof(SampleState2), new object[]
			{
				0
			});
		}
	}

	private void Update()
	{
		if (this.FSMachine != null)
		{
			this.FSMachine.Update();
		}
	}

	private void LateUpdate()
	{
		if (this.FSMachine != null)
		{
			this.FSMachine.LateUpdate();
		}
	}
}
