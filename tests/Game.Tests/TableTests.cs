using Classification;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class TableTests : WorldTest
	{
		[Fact]
		public void TablesLoadOnDemandAndAMissingOneIsReported()
		{
			TableManager.Instance.Init();
			// Init loads no table: the count stays zero until the first Get reads Table_AI_INFO.
			Assert.Equal(0, TableManager.GetDataCount<Table_AI_INFO>());

			var rows = TableManager.Get<Table_AI_INFO>();
			Assert.NotEmpty(rows);
			Assert.Contains("didn't load yet. Table_AI_INFO", Log);
			Assert.Same(rows, TableManager.Get<Table_AI_INFO>());
			Assert.Same(rows[0], TableHelper.GetTableByIndex<Table_AI_INFO>(0));
			// One past the last row gives null.
			Assert.Null(TableHelper.GetTableByIndex<Table_AI_INFO>(rows.Count));

			Assert.Null(TableManager.Get<GameObject>());
			Assert.Contains("not found a table data. GameObject", Log);
		}
	}
}
