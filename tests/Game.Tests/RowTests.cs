using Xunit;

namespace Game.Tests
{
	public class RowTests
	{
		[Fact]
		public void ListsEndAtTheFirstZeroOrFillEverySlot()
		{
			ResWave wave = new ResWave();
			Assert.Equal(0, wave.GetBattleStepCount());
			wave.nBattleStep = new[] { 11, 12, 13, 0, 0 };
			// Counting stops at the first zero, so trailing zeros do not count.
			Assert.Equal(3, wave.GetBattleStepCount());
			wave.nBattleStep = new[] { 11, 12, 13, 14, 15 };
			Assert.Equal(5, wave.GetBattleStepCount());

			ResMobGroup group = new ResMobGroup();
			group.Reset();
			// A reset group has no monsters.
			Assert.Equal(0, group.GetMonsterCount());
			group.nMPID = new[] { 4, 9, 0, 0, 0, 0, 0, 0, 0, 0 };
			Assert.Equal(2, group.GetMonsterCount());
			group.nMPID = new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 };
			Assert.Equal(10, group.GetMonsterCount());
		}

		[Fact]
		public void EliteStagesTakeTheRangeAfterTheNormalOnes()
		{
			ResStage stage = new ResStage();
			stage.eDifficult = DUNGEON_DIFFICULT.ELITE;
			Assert.True(stage.IsElite());
			// The elite range starts at 10, where the normal range ends.
			Assert.Equal(10, stage.Min());
			Assert.Equal(15, stage.Max());
			stage.eDifficult = DUNGEON_DIFFICULT.NORMAL;
			Assert.False(stage.IsElite());
			Assert.Equal(0, stage.Min());
			Assert.Equal(10, stage.Max());
		}

		[Fact]
		public void SkillStatsGrowLinearlyWithLevel()
		{
			ResSkill skill = new ResSkill();
			skill.fCondition = 10f;
			skill.fConditionAdd = 2f;
			skill.fStatValue = 5f;
			skill.fStatValueLevel = 1.5f;
			skill.fDuration = 3f;
			skill.fDurationAdd = 0.5f;
			skill.fCoolTime = 12f;
			skill.fCoolTimeDn = 0.5f;

			// At level 4 each per-level amount is added four times: 10+2×4=18 and 5+1.5×4=11, of
			// which 1.5×4=6 is the added part. The duration is 3+0.5×4=5, and the cool time falls
			// to 12−0.5×4=10.
			SKILL_LEVELUP_RESULT result = skill.GetCurrentStat(4);
			Assert.Equal(18f, result.fConditionRate);
			Assert.Equal(11f, result.fStatValue);
			Assert.Equal(6f, result.fAddValue);
			Assert.Equal(5f, result.fDuration);
			Assert.Equal(10f, result.fCoolTime);
		}
	}
}
