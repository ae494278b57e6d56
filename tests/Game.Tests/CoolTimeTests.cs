using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class CoolTimeTests : WorldTest
	{
		[Fact]
		public void CountsDownWithGameTimeAndStaysReadyUntilHeated()
		{
			CoolTime cool = new CoolTime(1f);
			Time.timeScale = 0.5f;
			for (int i = 0; i < 30; i++)
			{
				Engine.Step();
				cool.TimeUpdate();
			}
			Assert.False(cool.IsCool);
			// 30 steps of 1/30 s at timescale 0.5 count 0.5 s of the 1 s.
			Assert.Equal(0.5f, cool.GetRatio(), 3);
			Assert.Equal(500, cool.GetTimeSpan().TotalMilliseconds, 0);

			// 31 steps, one more than the 0.5 s left needs.
			for (int i = 0; i < 31; i++)
			{
				Engine.Step();
				cool.TimeUpdate();
			}
			Assert.True(cool.IsCool);
			Assert.Equal(0f, cool.RemainingTime);

			cool.Heat();
			Assert.False(cool.IsCool);
			Assert.Equal(1f, cool.RemainingTime);
		}

		[Fact]
		public void AbsoluteModeIgnoresTimeScale()
		{
			CoolTime cool = new CoolTime(1f);
			cool.SetAbsolute();
			Time.timeScale = 0f;
			for (int i = 0; i < 15; i++)
			{
				Engine.Step();
				cool.TimeUpdate();
			}
			// 15 unscaled steps of 1/30 s count 0.5 s even with time frozen.
			Assert.Equal(0.5f, cool.RemainingTime, 3);
		}

		[Fact]
		public void StopMarksReadyWithTheFullTimeLeft()
		{
			CoolTime cool = new CoolTime(2f);
			cool.Stop();
			Assert.True(cool.IsCool);
			Assert.Equal(1f, cool.GetRatio());
			// Stop reports ready but keeps the full 2 s as the time left.
			Assert.Equal(2, cool.GetTimeSpan(false).TotalSeconds, 3);
		}
	}
}
