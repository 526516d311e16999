/*
 * Drives the receipt forms through Mis and Dialogs: a test presses toolbar buttons by tag, writes
 * header cells in ArrCell and detail cells in grd_Detail, then calls the cell-leave handler so the
 * form computes that row. Saves go to the seeded database and are read back with
 * ClsDataBaseAccess. Modal dialogs, such as find, lookup or the customer query, are handled only
 * in Dialogs.Run's callback, and message boxes are answered by its answer arguments. All classes
 * share the "database" collection, so they run in turn with the other database tests.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using JXC_MIS.DataTier;
using JXC_MIS.UserTier.NewForm;
using Xunit;

namespace Tests
{
	/// <summary>The receipt forms (frmReceiptBase and the forms built on it) against the seeded database.</summary>
	[Collection("database")]
	public class ReceiptTests
	{
		/// <summary>
		/// Setting Row and Col before the call matters: the leave handler works on the current
		/// cell.
		/// </summary>
		private static void Leave(ljs.MyFlexGrid grid, Form form, int row, int col)
		{
			grid.Row = row;
			grid.Col = col;
			Mis.Call(form, "grd_Detail_Cell_Leave", grid, EventArgs.Empty);
		}

		/// <summary>
		/// Writes the product code in column 1, the quantity in column 24 and the price in column
		/// 25, then leaves column 25 so the row is computed.
		/// </summary>
		private static void FillRow(ljs.MyFlexGrid grid, Form form, int row, string code, string qty, string price)
		{
			grid.SetCellText(row, 1, code);
			grid.SetCellText(row, 24, qty);
			grid.SetCellText(row, 25, price);
			Leave(grid, form, row, 25);
		}

		[Fact]
		public void SalesSlipComputesSavesAndReloads()
		{
			var sell = Mis.Open(new frmSell());
			Mis.Press(sell, "新增");
			var cells = Mis.Get<TextBox[]>(sell, "ArrCell");
			var grid = Mis.Get<ljs.MyFlexGrid>(sell, "grd_Detail");
			string no = Mis.Get<ComboBox>(sell, "CboReceiptNo").Text;
			// The number begins with "XS" and the current year and month, and is copied into
			// header cell 1; cell 5 takes the operator.
			Assert.Equal("XS" + DateTime.Now.ToString("yyyyMM"), no.Substring(0, 8));
			Assert.Equal(no, cells[1].Text);
			Assert.Equal("张三", cells[5].Text);
			cells[9].Text = "KH0001";
			FillRow(grid, sell, 1, "CP0001", "10", "2.5");
			// Inserts row 2 before the totals row, which moves to row 3.
			grid.RowInsert("", 2);
			FillRow(grid, sell, 2, "CP0003", "4", "5");
			// Row 1: 10 × 2.5 = 25 in column 27, and 25 × 1.17 = 29.25 in column 28. Row 2 gives
			// 20 and 23.4, so the totals row holds 45 and 52.65.
			Assert.Equal("25", grid.GetCellText(1, 27));
			Assert.Equal("29.25", grid.GetCellText(1, 28));
			Assert.Equal("45", grid.GetCellText(3, 27));
			Assert.Equal("52.65", grid.GetCellText(3, 28));
			// Leaving an amount column fills the footer (frmSell's own override).
			Leave(grid, sell, 2, 28);
			var other = Mis.Get<ljs.MyGrid>(sell, "grd_Other");
			Assert.Equal("45", other.GridCell(0, 1).Text);
			// The footer takes 45 in cell 1 and the difference 52.65 − 45 = 7.65 in cell 3.
			Assert.Equal("7.65", other.GridCell(0, 3).Text);
			Assert.Equal("伍拾贰元陆角伍分", other.GridCell(0, 5).Text);
			var shown = Dialogs.Run(() => Mis.Press(sell, "保存"));
			Assert.Empty(shown);
			sell.Close();

			// The number is read before the form closes and selects the saved master row.
			DataTable master = new ClsDataBaseAccess().GetDataSet("SELECT fcCustomerCode, fnTotalSum FROM R_Sell WHERE fcSellNo='" + no + "'").Tables[0];
			Assert.Equal("KH0001", master.Rows[0][0]);
			Assert.Equal(52.65m, master.Rows[0][1]);

			var again = Mis.Open(new frmSell());
			Assert.Contains(no, Mis.Get<ComboBox>(again, "CboReceiptNo").Items.Cast<object>().Select(o => o.ToString()));
			// The combo must list the saved number; ReceiptLoad then fills the form from the
			// database by that number.
			Mis.Call(again, "ReceiptLoad", no);
			var grid2 = Mis.Get<ljs.MyFlexGrid>(again, "grd_Detail");
			// Four rows: header, the two products and the totals row.
			Assert.Equal(4, grid2.Rows);
			Assert.Equal("CP0003", grid2.GetCellText(2, 1));
			Assert.Equal("52.65", grid2.GetCellText(3, 28));
			Assert.Equal("KH0001", Mis.Get<TextBox[]>(again, "ArrCell")[9].Text);
			// The capitals are not stored: loading computes them as entry does.
			Assert.Equal("伍拾贰元陆角伍分", Mis.Get<ljs.MyGrid>(again, "grd_Other").GridCell(0, 5).Text);
			// Computing walked the columns; the grid still shows from its left edge.
			Assert.Equal(0, ((DataGridView)grid2.Controls[0]).HorizontalScrollingOffset);
			again.Close();
		}
	}
}

namespace Tests
{
	[Collection("database")]
	public class ReceiptRulesTests
	{
		/// <summary>
		/// Opens a plan receipt with one detail row: supplier in header cell 7, code in column 1,
		/// quantity in column 5 and price in column 6, then leaves column 6 so the row is computed.
		/// </summary>
		private static JXC_MIS.UserTier.bps.frmbps_Plan NewPlan(string supplier, string code, string qty, string price)
		{
			var plan = Mis.Open(new JXC_MIS.UserTier.bps.frmbps_Plan());
			Mis.Press(plan, "新增");
			Mis.Get<TextBox[]>(plan, "ArrCell")[7].Text = supplier;
			var grid = Mis.Get<ljs.MyFlexGrid>(plan, "grd_Detail");
			grid.SetCellText(1, 1, code);
			grid.SetCellText(1, 5, qty);
			grid.SetCellText(1, 6, price);
			grid.Row = 1;
			grid.Col = 6;
			Mis.Call(plan, "grd_Detail_Cell_Leave", grid, EventArgs.Empty);
			return plan;
		}

		/// <summary>
		/// Reads the detail rows saved under one receipt number.
		/// </summary>
		private static DataTable Rows(string no)
		{
			return new ClsDataBaseAccess().GetDataSet("SELECT fnQty, fnSum FROM R_bps_PlanDetail WHERE fcReceiptNo='" + no + "'").Tables[0];
		}

		[Fact]
		public void SecondSaveOfAModifiedReceiptReplacesItsRows()
		{
			var plan = NewPlan("GY0001", "CL0001", "2", "25");
			string no = Mis.Get<ComboBox>(plan, "CboReceiptNo").Text;
			Assert.Empty(Dialogs.Run(() => Mis.Press(plan, "保存")));
			// 2 × 25 gives a saved sum of 50.
			Assert.Equal(50m, Rows(no).Rows[0][1]);
			// After 修改 the quantity becomes 3 and leaving column 5 recomputes the row to 3 × 25 =
			// 75.
			Mis.Press(plan, "修改");
			var grid = Mis.Get<ljs.MyFlexGrid>(plan, "grd_Detail");
			grid.SetCellText(1, 5, "3");
			grid.Row = 1;
			grid.Col = 5;
			Mis.Call(plan, "grd_Detail_Cell_Leave", grid, EventArgs.Empty);
			Assert.Empty(Dialogs.Run(() => Mis.Press(plan, "保存")));
			DataTable rows = Rows(no);
			// One detail row and one master row after the second save show the rows were replaced,
			// not added again.
			Assert.Equal(1, rows.Rows.Count);
			Assert.Equal(75m, rows.Rows[0][1]);
			Assert.Equal(1, new ClsDataBaseAccess().GetDataSet("SELECT * FROM R_bps_Plan WHERE fcReceiptNo='" + no + "'").Tables[0].Rows.Count);
			plan.Close();
		}

		[Fact]
		public void SaveIsRefusedWhileARequiredCellIsEmpty()
		{
			// An empty supplier should block the save with a box naming the column, and nothing
			// reaches the detail table.
			var plan = NewPlan("", "CL0001", "2", "25");
			string no = Mis.Get<ComboBox>(plan, "CboReceiptNo").Text;
			var shown = Dialogs.Run(() => Mis.Press(plan, "保存"));
			Assert.Contains(shown, s => s.Contains("[供应商代码]不能为空"));
			Assert.Equal(0, Rows(no).Rows.Count);
			plan.Close();
		}

		[Fact]
		public void GoodsBatchSplitsARowAndRefusesUnequalBatchTotals()
		{
			var batch = Mis.Open(new JXC_MIS.UserTier.bps.frmbps_GoodsBatch());
			Mis.Press(batch, "新增");
			string no = Mis.Get<ComboBox>(batch, "CboReceiptNo").Text;
			Mis.Get<TextBox[]>(batch, "ArrCell")[7].Text = "GY0001";
			var grid = Mis.Get<ljs.MyFlexGrid>(batch, "grd_Detail");
			// Row 1 gets the code, 10 in column 37 and the first batch entries in columns 46 to
			// 51.
			grid.SetCellText(1, 1, "CP0001");
			grid.SetCellText(1, 37, "10");
			grid.SetCellText(1, 46, "B1");
			grid.SetCellText(1, 47, "6");
			grid.SetCellText(1, 48, "Y1");
			grid.SetCellText(1, 51, "其他");
			grid.Row = 1;
			// The split adds row 2 under row 1, copying the code but not column 46, and the rows
			// are numbered again; Rows grows from 3 to 4.
			Mis.Call(batch, "mitm_AddBatch_Click", batch, EventArgs.Empty);
			Assert.Equal(4, grid.Rows);
			Assert.Equal("CP0001", grid.GetCellText(2, 1));
			Assert.Equal("", grid.GetCellText(2, 46));
			Assert.Equal("2", grid.GetCellText(2, 0));
			grid.SetCellText(2, 47, "3");
			grid.SetCellText(2, 48, "Y1");
			grid.Row = 2;
			grid.Col = 47;
			// Leaving column 47 updates the totals row: 6 + 3 = 9 in column 47, and 20 in column
			// 37.
			Mis.Call(batch, "grd_Detail_Cell_Leave", grid, EventArgs.Empty);
			Assert.Equal("20", grid.GetCellText(3, 37));
			Assert.Equal("9", grid.GetCellText(3, 47));
			// Boxes are answered 否; the test expects the unequal-total message and no saved row.
			var shown = Dialogs.Run(() => Mis.Press(batch, "保存"), DialogResult.No, null);
			Assert.Contains(shown, s => s.Contains("分批后的数量和与分批前的总数量不相等"));
			Assert.Equal(0, new ClsDataBaseAccess().GetDataSet("SELECT * FROM R_bps_GoodsBatch WHERE fcReceiptNo='" + no + "'").Tables[0].Rows.Count);
			batch.Close();
		}

		[Fact]
		public void CancellingANewReceiptShowsThePreviousOneAgain()
		{
			var plan = NewPlan("GY0002", "CP0001", "1", "1");
			string saved = Mis.Get<ComboBox>(plan, "CboReceiptNo").Text;
			// Saves first, so that 放弃 after 新增 has a saved receipt to go back to.
			Dialogs.Run(() => Mis.Press(plan, "保存"));
			Mis.Press(plan, "新增");
			Assert.NotEqual(saved, Mis.Get<ComboBox>(plan, "CboReceiptNo").Text);
			Mis.Press(plan, "放弃");
			// Cancelling restores both the number and the header cells of the saved receipt.
			Assert.Equal(saved, Mis.Get<ComboBox>(plan, "CboReceiptNo").Text);
			Assert.Equal("GY0002", Mis.Get<TextBox[]>(plan, "ArrCell")[7].Text);
			plan.Close();
		}

		[Fact]
		public void EnterInTheLastRowAddsARowWithTheColumnDefaults()
		{
			var batch = Mis.Open(new JXC_MIS.UserTier.bps.frmbps_GoodsBatch());
			Mis.Press(batch, "新增");
			var grid = Mis.Get<ljs.MyFlexGrid>(batch, "grd_Detail");
			// A new receipt's first row already holds the column 51 default.
			Assert.Equal("送检", grid.GetCellText(1, 51));
			grid.SetCellText(1, 1, "CP0001");
			grid.Row = 1;
			grid.Col = 1;
			// The key as the grid receives it.
			var cells = (DataGridView)grid.Controls[0];
			// ProcessDataGridViewKey is the DataGridView's own key handling, so Enter follows the
			// path a typed key takes, not a handler call.
			cells.GetType().GetMethod("ProcessDataGridViewKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(cells, new object[] { new KeyEventArgs(Keys.Enter) });
			// Enter in the last data row adds row 2, numbered 2 and given the column 51 default.
			Assert.Equal(4, grid.Rows);
			Assert.Equal("2", grid.GetCellText(2, 0));
			Assert.Equal("送检", grid.GetCellText(2, 51));
			batch.Close();
		}

		[Fact]
		public void NavigationMovesToThePreviousReceipt()
		{
			// Two receipts are saved from two forms; 上页 on the second one loads the one before it.
			var first = NewPlan("GY0001", "CP0001", "1", "1");
			string a = Mis.Get<ComboBox>(first, "CboReceiptNo").Text;
			Dialogs.Run(() => Mis.Press(first, "保存"));
			var second = NewPlan("GY0002", "CP0002", "1", "1");
			Dialogs.Run(() => Mis.Press(second, "保存"));
			Mis.Press(second, "上页");
			Assert.Equal(a, Mis.Get<ComboBox>(second, "CboReceiptNo").Text);
			Assert.Equal("GY0001", Mis.Get<TextBox[]>(second, "ArrCell")[7].Text);
			first.Close();
			second.Close();
		}

		[Fact]
		public void FindLoadsTheReceiptChosenInTheList()
		{
			var first = NewPlan("GY0002", "CP0004", "1", "1");
			string a = Mis.Get<ComboBox>(first, "CboReceiptNo").Text;
			Dialogs.Run(() => Mis.Press(first, "保存"));
			first.Close();
			var plan = Mis.Open(new JXC_MIS.UserTier.bps.frmbps_Plan());
			// The find dialog is modal: the callback builds one condition from field spec,
			// operator and value, runs the query and double-clicks the first hit to load it into
			// the plan.
			Dialogs.Run(() => Mis.Press(plan, "查询"), DialogResult.None, find =>
			{
				Mis.Get<ComboBox>(find, "cbo_FieldName").Text = "单据号;fcReceiptNo;C";
				Mis.Get<ComboBox>(find, "cbo_Where").Text = "包含 |Like";
				Mis.Get<ComboBox>(find, "cbo_Value").Text = a;
				Mis.Call(find, "cmd_Add_Click", find, EventArgs.Empty);
				Mis.Call(find, "cmd_Query_Click", find, EventArgs.Empty);
				ListView list = Mis.Get<ListView>(find, "lv_List");
				list.Items[0].Selected = true;
				Mis.Call(find, "lv_List_DoubleClick", list, EventArgs.Empty);
			});
			Assert.Equal(a, Mis.Get<ComboBox>(plan, "CboReceiptNo").Text);
			Assert.Equal("CP0004", Mis.Get<ljs.MyFlexGrid>(plan, "grd_Detail").GetCellText(1, 1));
			plan.Close();
		}

		[Fact]
		public void CustomerSalesQueryListsTheSales()
		{
			new ClsDataBaseAccess().ExeSql("INSERT INTO R_Sell (fcSellNo, fcOperator, fcCustomerCode) VALUES ('XSL001', '张三', 'KH0003')");
			var sell = Mis.Open(new frmSell());
			DataTable sales = null;
			// The table is taken from the query dialog before closing it; a sale row is inserted
			// first, so the list has a known number.
			Dialogs.Run(() => Mis.Call(sell, "mnu_CusQuery_Click", sell, EventArgs.Empty), DialogResult.None, look =>
			{
				sales = (DataTable)Mis.Get<DataGrid>(look, "grd_List").DataSource;
				look.Close();
			});
			Assert.Contains(sales.Rows.Cast<DataRow>(), row => row["销售单号"].ToString() == "XSL001");
			sell.Close();
		}

		[Fact]
		public void ApprovalRequestIsOnTheReceiptMenuAndWritesTheManagerField()
		{
			var sell = Mis.Open(new frmSell());
			Menu receiptMenu = Mis.Get<ToolBarButton>(sell, "t_Menu1").DropDownMenu;
			Assert.Contains("提请主管审核", receiptMenu.MenuItems.Cast<MenuItem>().Select(m => m.Text));
			Mis.Press(sell, "新增");
			Mis.Get<TextBox[]>(sell, "ArrCell")[9].Text = "KH0002";
			// Only the customer is set before saving, so the receipt has no detail rows.
			Dialogs.Run(() => Mis.Press(sell, "保存"));
			string no = Mis.Get<ComboBox>(sell, "CboReceiptNo").Text;
			// The question is answered 是; the test then expects the manager field set both in the
			// database and in header cell 47.
			Dialogs.Run(() => Mis.Call(sell, "mnu_Managecheck_Click", sell, EventArgs.Empty), DialogResult.Yes, null);
			Assert.Equal("待审核", new ClsDataBaseAccess().GetDataSet("SELECT fcManager FROM R_Sell WHERE fcSellNo='" + no + "'").Tables[0].Rows[0][0]);
			Assert.Equal("待审核", Mis.Get<TextBox[]>(sell, "ArrCell")[47].Text);
			sell.Close();
		}
	}
}

namespace Tests
{
	[Collection("database")]
	public class LookupInReceiptTests
	{
		[Fact]
		public void HeaderLookupFillsTheCellAndItsReturnColumns()
		{
			var plan = Mis.Open(new JXC_MIS.UserTier.bps.frmbps_Plan());
			Mis.Press(plan, "新增");
			var cells = Mis.Get<TextBox[]>(plan, "ArrCell");
			cells[7].Text = "GY0002";
			// Entering header cell 7 makes it the cell the down button looks up.
			Mis.Call(plan, "MasterCell_Enter", cells[7], EventArgs.Empty);
			Dialogs.Run(() => Mis.Call(plan, "btnDown_Click", null, EventArgs.Empty), DialogResult.None,
				lookup => lookup.Controls.OfType<Button>().First(b => b.DialogResult == DialogResult.OK).PerformClick());
			// OK keeps the typed code, and the lookup's return column fills header cell 9.
			Assert.Equal("GY0002", cells[7].Text);
			Assert.Equal("南京材料公司", cells[9].Text);
			plan.Close();
		}
	}
}
