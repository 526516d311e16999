/*
 * Exercises the program's lookup, list, tree and stock-picker forms against the seeded database.
 * Each test shows a form through Mis, fires its private handlers by reflection, then checks grid
 * cells, tree nodes or rows read back with ClsDataBaseAccess. A form opened with ShowDialog blocks
 * the call that opened it, so work on it is done only inside the onDialog callback of Dialogs.Run,
 * which a timer tick calls while that dialog is up. Both classes sit in the "database" collection,
 * so xUnit runs them one after another with the other database tests.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using JXC_MIS.DataTier;
using JXC_MIS.UserTier.NewForm;
using JXC_MIS.UserTier.RefertoInput;
using Xunit;

namespace Tests
{
	/// <summary>Lookups, lists and the stock picker.</summary>
	[Collection("database")]
	public class FormsTests
	{
		/// <summary>
		/// Picks the dialog's accept button by its DialogResult rather than by name; clicking a
		/// button that carries DialogResult.OK closes a modal form with that result.
		/// </summary>
		private static void Ok(Form dialog)
		{
			dialog.Controls.OfType<Button>().First(b => b.DialogResult == DialogResult.OK).PerformClick();
		}

		[Fact]
		public void GridLookupReturnsTheChosenRowsColumns()
		{
			var lookup = new frmGridRefertoSelect { DataSource = "SELECT fcCode, fcName FROM I_Customer ORDER BY fcCode", DefaultValue = "KH0002", RefertoType = 10 };
			// ShowDialog blocks until Ok closes the lookup from the timer tick; the return table
			// is read only after it has closed.
			Dialogs.Run(() => lookup.ShowDialog(), DialogResult.None, Ok);
			// The returned hashtable is keyed by column position, so 0 is the code column and 1 is
			// the name column of the SELECT.
			Hashtable ht = lookup.GetReturnHashtable();
			Assert.Equal("KH0002", ht[0]);
			Assert.Equal("上海宏达公司", ht[1]);
			Assert.Equal("KH0002", lookup.GetReturnDataTable().Rows[0][0]);
		}

		[Fact]
		public void StoreShowsTheLevelTreeAndAllStock()
		{
			// The test expects seven grid rows before any node is clicked.
			var store = Mis.Open(new frmStore());
			TreeView tree = Mis.Get<TreeView>(store, "tv_Tree");
			Assert.Equal("全部产品", tree.Nodes[0].Text);
			Assert.Equal(new[] { "电阻", "电容", "材料" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
			Assert.Equal("01", tree.Nodes[0].Nodes[0].Tag);
			Assert.Equal(7, Mis.Get<ljs.MyFlexGrid>(store, "grd_Top").Rows);
			// Selecting the second level node and firing the click handler re-lists the grid for
			// that level; the test expects four rows, with CP0003 in row 1 and no code in row 3.
			tree.SelectedNode = tree.Nodes[0].Nodes[1];
			Mis.Call(store, "tv_Tree_Click", tree, EventArgs.Empty);
			var grid = Mis.Get<ljs.MyFlexGrid>(store, "grd_Top");
			Assert.Equal(4, grid.Rows);
			Assert.Equal("CP0003", grid.GetCellText(1, 1));
			Assert.Equal("", grid.GetCellText(3, 1));
			// Enter in the filter box reruns the list for the typed level.
			ComboBox filter = Mis.Get<ComboBox>(store, "cbo_FliterValue");
			filter.Text = "01";
			// The protected OnKeyPress raises the combo's KeyPress event, and '\r' is the Enter
			// key, so this acts as if Enter were typed after "01".
			Mis.Call(filter, "OnKeyPress", new KeyPressEventArgs('\r'));
			Assert.Equal("CP0001", grid.GetCellText(1, 1));
			store.Close();
		}

		[Fact]
		public void OutLibSavesTheRowsPickedInItemStore()
		{
			var outLib = Mis.Open(new frmOutLib());
			Mis.Press(outLib, "新增");
			string no = Mis.Get<ComboBox>(outLib, "CboReceiptNo").Text;
			// ArrCell[7] takes the customer code before any detail row is picked.
			Mis.Get<TextBox[]>(outLib, "ArrCell")[7].Text = "KH0001";
			var grid = Mis.Get<ljs.MyFlexGrid>(outLib, "grd_Detail");
			grid.Row = 1;
			grid.Col = 14;
			// Entering row 1, column 14 makes that the current detail cell, which the down button
			// then works on.
			Mis.Call(outLib, "grd_Detail_Cell_Enter", grid, EventArgs.Empty);
			// The picker is modal, so rows are picked inside the callback; each double-click on a
			// top-grid row picks it, here rows 1 and 3, and cmd_OK returns them.
			Dialogs.Run(() => Mis.Call(outLib, "btnDown_Click", null, EventArgs.Empty), DialogResult.None, picker =>
			{
				var top = Mis.Get<DataGrid>(picker, "grd_Top");
				foreach (int row in new[] { 1, 3 })
				{
					top.CurrentCell = new DataGridCell(row, 0);
					Mis.Call(picker, "grd_Top_DoubleClick", top, EventArgs.Empty);
				}
				Mis.Get<Button>(picker, "cmd_OK").PerformClick();
			});
			// The test expects five rows: the picked products in rows 1 and 2 with their unit in
			// column 7 and the value "0.80" in column 14, and the number 3 in column 0 of row 3.
			Assert.Equal(5, grid.Rows);
			Assert.Equal("CP0001", grid.GetCellText(1, 1));
			Assert.Equal("瓷介电容", grid.GetCellText(2, 2));
			Assert.Equal("只", grid.GetCellText(2, 7));
			Assert.Equal("0.80", grid.GetCellText(2, 14));
			Assert.Equal("3", grid.GetCellText(3, 0));
			// Quantity goes in column 4 and price in column 5; leaving column 4 runs the row's
			// computation.
			foreach (int row in new[] { 1, 2 })
			{
				grid.SetCellText(row, 4, "2");
				grid.SetCellText(row, 5, "1.5");
				grid.Row = row;
				grid.Col = 4;
				Mis.Call(outLib, "grd_Detail_Cell_Leave", grid, EventArgs.Empty);
			}
			// 金额 is computed and locked (its format's T mark).
			var cells = (DataGridView)grid.Controls[0];
			// DataGridView indexes cells as [column, row], so this is column 6 of row 1; BeginEdit
			// returning false shows the cell cannot be edited.
			cells.CurrentCell = cells[6, 1];
			Assert.False(cells.BeginEdit(true));
			Assert.Empty(Dialogs.Run(() => Mis.Press(outLib, "保存")));
			// Rows come back ordered by product code; for the second one the saved sum is 3, which
			// is 2 × 1.5 from the row's entries.
			DataTable saved = new ClsDataBaseAccess().GetDataSet("SELECT fcProductCode, fcUnit, fnSum, fcCol14 FROM R_OutLibDetail WHERE fcReceiptNo='" + no + "' ORDER BY fcProductCode").Tables[0];
			Assert.Equal(2, saved.Rows.Count);
			Assert.Equal("只", saved.Rows[1][1]);
			Assert.Equal(3m, saved.Rows[1][2]);
			Assert.Equal("0.80", saved.Rows[1][3]);
			outLib.Close();
		}

		[Fact]
		public void CollectListListsTheCollectionsAndOpensANewReceiptOfTheChosenType()
		{
			// The test inserts a collection row first so the list has a known entry, with its
			// number in column 4 of the top grid.
			new ClsDataBaseAccess().ExeSql("INSERT INTO R_SellReceive (fcReceiptNo, fcOperator, fcPartnerName) VALUES ('SKQ001', '李四', '北京华远公司')");
			var list = Mis.OpenAt(new frmSellCollectList(), "销售预收款");
			var top = Mis.Get<ljs.MyFlexGrid>(list, "grd_Top");
			// Rows 1 to Rows − 1 are searched, which skips the header row 0.
			Assert.Contains("SKQ001", Enumerable.Range(1, top.Rows - 1).Select(r => top.GetCellText(r, 4)));
			string type = null, number = null;
			// The look button opens the receipt modally; its type cell ArrCell[11] and its number
			// are read before it is closed.
			Dialogs.Run(() => Mis.Call(list, "cmd_Look_Click", list, EventArgs.Empty), DialogResult.None, receipt =>
			{
				type = Mis.Get<TextBox[]>(receipt, "ArrCell")[11].Text;
				number = Mis.Get<ComboBox>(receipt, "CboReceiptNo").Text;
				receipt.Close();
			});
			Assert.Equal("销售预收款", type);
			Assert.StartsWith("SK", number);
			list.Close();
		}

		[Fact]
		public void QueryResultRunsItsQueryWithTheChosenDates()
		{
			// '@startdate' is a literal in the SQL; the test expects the form to put the start
			// date picker's text there when it runs the query.
			var form = Mis.Open(new frmQueryResult { SQLName = "SELECT fcCode AS 代码, '@startdate' AS 起始 FROM I_Product" });
			Mis.Press(form, "查询");
			var grid = Mis.Get<ljs.MyFlexGrid>(form, "grd_Top");
			Assert.NotEqual("", grid.GetCellText(1, 1));
			Assert.Equal(Mis.Get<DateTimePicker>(form, "dtp_Start").Text, grid.GetCellText(1, 2));
			Assert.NotEqual("@startdate", grid.GetCellText(1, 2));
			form.Close();
		}

		[Fact]
		public void SellQueryTreeClickShowsThatSale()
		{
			var db = new ClsDataBaseAccess();
			db.ExeSql("INSERT INTO R_Sell (fcSellNo, fcOperator, fcCustomerName) VALUES ('XSQ001', '李四', '北京华远公司')");
			db.ExeSql("INSERT INTO R_SellDetail (fcSellNo, fcProductCode, fnQty) VALUES ('XSQ001', 'CP0002', 6)");
			// The node text joins the inserted sale number and operator with a colon; clicking it
			// should list that one sale on top and its one detail row below, three rows in each
			// grid.
			var query = Mis.OpenAt(new frmSellQuery(), "XSQ001:李四");
			var top = Mis.Get<ljs.MyFlexGrid>(query, "grd_Top");
			var bottom = Mis.Get<ljs.MyFlexGrid>(query, "grd_Bottom");
			Assert.Equal(3, top.Rows);
			Assert.Equal("北京华远公司", top.GetCellText(1, 3));
			Assert.Equal(3, bottom.Rows);
			Assert.Equal("CP0002", bottom.GetCellText(1, 1));
			query.Close();
		}
	}
}

namespace Tests
{
	[Collection("database")]
	public class BasicInformationTests
	{
		[Fact]
		public void InfListShowsTheRecordsAndAClickedRecordsDetail()
		{
			// Seven rows are expected in the product list; the one holding CP0003 is looked for in
			// rows 1 to 5, and Single fails when it is absent or found twice.
			var list = Mis.OpenAt(new JXC_MIS.UserTier.NewForm.frmInfList(), "产品信息");
			var top = Mis.Get<ljs.MyFlexGrid>(list, "grd_Top");
			Assert.Equal(7, top.Rows);
			int row = Enumerable.Range(1, 5).Single(r => top.GetCellText(r, 1) == "CP0003");
			top.Row = row;
			// Clicking that row fills the bottom grid with the record's detail, checked in columns
			// 1 and 2.
			Mis.Call(list, "grd_Top_Row_Click", top, EventArgs.Empty);
			var bottom = Mis.Get<ljs.MyFlexGrid>(list, "grd_Bottom");
			Assert.Equal("二号库", bottom.GetCellText(1, 1));
			Assert.Equal("B2026003", bottom.GetCellText(1, 2));
			list.Close();
		}

		[Fact]
		public void InitSetupAddsARecordThroughInputAndModifiesIt()
		{
			// The customer node lists three seeded records in grd_Bottom.
			var setup = Mis.OpenAt(new JXC_MIS.UserTier.CommonForm.frmInitSetup(), "客户信息");
			DataGrid records = Mis.Get<DataGrid>(setup, "grd_Bottom");
			Assert.Equal(3, ((DataTable)records.DataSource).Rows.Count);

			Mis.Press(setup, "新增");
			// Press returns while the input form is still open, so it is found in
			// Application.OpenForms rather than through Dialogs.
			var input = Application.OpenForms.OfType<JXC_MIS.UserTier.CommonForm.frmInput>().Single();
			var cells = Mis.Get<ljs.MyGrid>(input, "grd_Input");
			cells.GridCell(1, 1).Text = "深圳科技公司";
			cells.GridCell(2, 1).Text = "周平";
			// An empty list from Dialogs.Run means OK raised no message box.
			Assert.Empty(Dialogs.Run(() => Mis.Get<Button>(input, "cmd_OK").PerformClick()));
			// Cell (0,1) holds the code; after the save the test expects KH0004 there, given three
			// seeded customers.
			Assert.Equal("KH0004", cells.GridCell(0, 1).Text);
			input.Close();

			// Clicking the tree again reloads grd_Bottom, so the table is read only after this
			// call.
			Mis.Call(setup, "tv_Tree_Click", setup, EventArgs.Empty);
			DataTable table = (DataTable)records.DataSource;
			Assert.Equal("深圳科技公司", table.Rows.Cast<DataRow>().Single(r => r[0].ToString() == "KH0004")[1]);
			// The current cell must point at the new record's row before 修改, which edits the
			// current record.
			records.CurrentCell = new DataGridCell(table.Rows.IndexOf(table.Rows.Cast<DataRow>().Single(r => r[0].ToString() == "KH0004")), 0);
			Mis.Press(setup, "修改");
			input = Application.OpenForms.OfType<JXC_MIS.UserTier.CommonForm.frmInput>().Single();
			cells = Mis.Get<ljs.MyGrid>(input, "grd_Input");
			// Load runs to its end: every field in its cell, the title set after the record loads.
			Assert.Equal("客户信息信息设置[修改]", Mis.Get<Label>(input, "lbl_Title").Text);
			Assert.Equal("深圳科技公司", cells.GridCell(1, 1).Text);
			Assert.Equal("周平", cells.GridCell(2, 1).Text);
			cells.GridCell(2, 1).Text = "吴军";
			Assert.Empty(Dialogs.Run(() => Mis.Get<Button>(input, "cmd_OK").PerformClick()));
			input.Close();
			// Exactly one row with the code proves the change was saved over the record instead of
			// adding a second one.
			DataTable saved = new ClsDataBaseAccess().GetDataSet("SELECT fcContact FROM I_Customer WHERE fcCode='KH0004'").Tables[0];
			Assert.Equal(1, saved.Rows.Count);
			Assert.Equal("吴军", saved.Rows[0][0]);
			setup.Close();
		}

		[Fact]
		public void ProductLevelLookupFillsItsReturnCellBeforeAnySave()
		{
			var setup = Mis.OpenAt(new JXC_MIS.UserTier.CommonForm.frmInitSetup(), "产品信息");
			Mis.Press(setup, "新增");
			var input = Application.OpenForms.OfType<JXC_MIS.UserTier.CommonForm.frmInput>().Single();
			TextBox level = Mis.Get<ljs.MyGrid>(input, "grd_Input").GridCell(2, 1);
			// Entering cell (2,1) makes the level cell the one the lookup fills.
			Mis.Call(input, "grd_Input_Cell_Enter", level, EventArgs.Empty);
			var shown = Dialogs.Run(() => Mis.Call(input, "btnDown_Click", null, EventArgs.Empty), DialogResult.None,
				lookup => lookup.Controls.OfType<Button>().First(b => b.DialogResult == DialogResult.OK).PerformClick());
			Assert.Empty(shown);
			// The level is filled as soon as the lookup closes with OK, before any save.
			Assert.Equal("01", level.Text);
			input.Close();
			setup.Close();
		}
	}
}
