using UnityEngine;
using Xunit;

// The engine world is global: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
	/// <summary>Each test starts from a clean world.</summary>
	public abstract class WorldTest
	{
		protected WorldTest()
		{
			Engine.Reset();
		}
	}
}
