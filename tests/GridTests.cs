/*
 * Checks the grid controls through ClsReceiptMethod and the grids' own row and text methods,
 * without showing any form. Filled builds a small grid that two tests share: a header row, two
 * data rows and a last row that GetGridColSum fills with totals.
 */
using JXC_MIS.MyClass;
using Xunit;

namespace Tests
{
	/// <summary>The grid controls through the first commit's code that uses them (ClsReceiptMethod).</summary>
	[Collection("database")]
	public class GridTests
	{
		[Fact]
		public void SetInterfaceBuildsSectionCellsFromTheFormat()
		{
			var grid = new ljs.MyGrid();
			// '|' separates cells and '$' starts a second row, giving 2 rows of 4 columns; a
			// cell's spec after ';' gives its default text and the T mark that makes it read-only.
			Assert.True(new ClsReceiptMethod().SetInterface(grid, "客户：|<;KH0001;T|地址：|<|$电话：|>|备注：|<", "60,100,60,200", true, true));
			Assert.Equal(2, grid.Rows);
			Assert.Equal(4, grid.Cols);
			Assert.Equal("客户：", grid.GridCell(0, 0).Text);
			Assert.Equal("KH0001", grid.GridCell(0, 1).Text);
			Assert.True(grid.GridCell(0, 1).ReadOnly);
			Assert.Equal("<;KH0001;T", grid.GridCell(0, 1).Tag);
			Assert.Equal("电话：", grid.GridCell(1, 0).Text);
			Assert.Equal(System.Windows.Forms.HorizontalAlignment.Right, grid.GridCell(1, 1).TextAlign);
			// Tab order runs row by row: row 1, column 2 is 1 × 4 + 2 = 6.
			Assert.Equal(6, grid.GridCell(1, 2).TabIndex);
			Assert.Equal(100, grid.GridCell(0, 1).Width + 1);
			// Empty format text returns false and hides the grid.
			Assert.False(new ClsReceiptMethod().SetInterface(grid, "", "", true, true));
			Assert.False(grid.Visible);
		}

		private static ljs.MyFlexGrid Filled()
		{
			// Row 3 is left empty so the totals have a row to go to.
			var grid = new ljs.MyFlexGrid { Rows = 4, FormatString = "序号|数量|名称|金额" };
			grid.SetCellText(1, 1, "2");
			grid.SetCellText(1, 3, "10.5");
			grid.SetCellText(2, 1, "3");
			grid.SetCellText(2, 3, "");
			return grid;
		}

		[Fact]
		public void GridToArrayIsColumnThenRowAndColumnSumFillsTheTotalsRow()
		{
			var grid = Filled();
			// The array is indexed [column, row] and includes the header row.
			string[,] array = new ClsReceiptMethod().GetGridToArray(grid);
			Assert.Equal("10.5", array[3, 1]);
			Assert.Equal("金额", array[3, 0]);
			// Columns 1 and 3 are summed: 2 + 3 gives "5.00"; 10.5 plus the empty cell gives
			// "10.50".
			new ClsReceiptMethod().GetGridColSum(grid, "1|3", "0.00");
			Assert.Equal("5.00", grid.GetCellText(3, 1));
			Assert.Equal("10.50", grid.GetCellText(3, 3));
			Assert.Equal("合  计:", grid.GetCellText(3, 2));
		}

		[Fact]
		public void RowInsertKeepsTextAndSetRowNoNumbersTheRows()
		{
			var grid = Filled();
			// Two empty rows go in at row 2, so the old row 2 moves to row 4 and Rows grows from 4
			// to 6.
			grid.RowInsert("", 2, 2);
			Assert.Equal(6, grid.Rows);
			Assert.Equal("3", grid.GetCellText(4, 1));
			Assert.Equal("", grid.GetCellText(2, 1));
			grid.SetRowNo();
			Assert.Equal("4", grid.GetCellText(4, 0));
			grid.RowRemove(2);
			Assert.Equal(5, grid.Rows);
			Assert.Equal("10.5", grid.GetCellText(1, 3));
		}

		[Fact]
		public void FlexGridWidthsRoundTripInTwips()
		{
			var grid = new ljs.MyFlexGrid { FormatString = "a|b|c" };
			grid.SetCellWidth = "500,1500,3000";
			Assert.Equal("500,1500,3000", grid.GetColWidth());
			grid.SetCellText(1, 1, "x");
			grid.Rows = 5;
			Assert.Equal("x", grid.GetCellText(1, 1));
			Assert.Equal("b", grid.GetCellText(0, 1));
			// The test passes only if setting a row past the last one, 9 of 5, does not throw.
			grid.Row = 9;
		}
	}
}
