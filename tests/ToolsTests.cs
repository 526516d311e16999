/*
 * Drives the configuration forms through their controls: menu editor, column widths, receipt
 * templates, query definitions, detail columns and data dictionary. Each test opens a form with
 * Mis.Open, fills controls looked up by name, and invokes handlers by name with Mis.Call. Calls
 * that may raise message boxes are wrapped in Dialogs.Run, and its returned strings are asserted:
 * empty means nothing was shown. What the forms saved is then read back through the program's own
 * classes (ClsDataBaseAccess, ClsReceiptAttrib, ClsQueryAttrib, ClsCellAttrib) from the shared
 * fixture database.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JXC_MIS.MyClass;
using JXC_MIS.UserTier.CommonForm;
using JXC_MIS.UserTier.ToolForm;
using Xunit;

namespace Tests
{
	/// <summary>The configuration tools.</summary>
	[Collection("database")]
	public class ToolsTests
	{
		[Fact]
		public void MenuEditorSavesAnItemTheMenuProcedureThenReturns()
		{
			var editor = Mis.Open(new frmMenuEdit());
			Mis.Get<TextBox>(editor, "txt_MenuCode").Text = "0209";
			Mis.Get<TextBox>(editor, "txt_MenuCaption").Text = "客户名录";
			Mis.Get<TextBox>(editor, "txt_MenuLevel").Text = "2";
			Mis.Get<CheckBox>(editor, "chk_Visible").Checked = true;
			Mis.Get<ComboBox>(editor, "cbo_LoadFormName").Text = "JXC_MIS.UserTier.CommonForm.frmDataEdit";
			// A non-numeric level makes the first save stop with the integer warning as the first
			// shown text. Restoring "2" lets the second save pass silently.
			Mis.Get<TextBox>(editor, "txt_MenuLevel").Text = "二";
			Assert.Equal("菜单级别必须是整数！", Dialogs.Run(() => Mis.Call(editor, "cmd_Save_Click", editor, EventArgs.Empty))[0]);
			Mis.Get<TextBox>(editor, "txt_MenuLevel").Text = "2";
			Assert.Empty(Dialogs.Run(() => Mis.Call(editor, "cmd_Save_Click", editor, EventArgs.Empty)));
			editor.Close();
			// Reads the menu back through the Sys_ProMenuItem procedure for the given user name,
			// flattened by GetDataArray into rows of code and caption.
			string[,] menu = new JXC_MIS.DataTier.ClsDataBase().GetDataArray(new JXC_MIS.DataTier.ClsDataBaseAccess().GetDataSet("Sys_ProMenuItem '张三'"));
			// Single also asserts that the save stored exactly one 0209 row. Row 0209 must
			// directly follow 0208, which requires row to be above 0.
			int row = Enumerable.Range(0, menu.GetUpperBound(0) + 1).Single(i => menu[i, 0] == "0209");
			Assert.Equal("客户名录", menu[row, 1]);
			Assert.Equal("0208", menu[row - 1, 0]);
		}

		[Fact]
		public void ColumnWidthsSavedInTempFileAreReadBackForTheReceipt()
		{
			var grid = new ljs.MyFlexGrid { FormatString = "序号|产品代码|数量", FormatString1 = "序号|产品代码|数量" };
			grid.SetCellWidth = "400,1200,900";
			var setup = Mis.Open(new frmColWidthSetup { GridSource = grid, ReceiptName = "入库单" });
			var list = Mis.Get<ljs.MyFlexGrid>(setup, "grd_ColList");
			// Row 0 holds the headings, so cell (2,2) is the second grid column's width, 1200.
			Assert.Equal("1200", list.GetCellText(2, 2));
			// Typed in place, as a user does.
			var cells = (DataGridView)list.Controls[0];
			cells.CurrentCell = cells[2, 2];
			Assert.True(cells.BeginEdit(true));
			cells.EditingControl.Text = "2000";
			cells.EndEdit();
			// The OK handler must write the widths both back to the source grid and to the store
			// that GetDetailColWidth reads by receipt name.
			Dialogs.Run(() => Mis.Call(setup, "cmd_OK_Click", setup, EventArgs.Empty));
			Assert.Equal("400,2000,900", grid.GetColWidth());
			var attrib = new ClsReceiptAttrib();
			attrib.GetDetailColWidth("入库单");
			Assert.Equal("400,2000,900", attrib.PageDetailColWidth);
		}
	}
}

namespace Tests
{
	[Collection("database")]
	public class ReceiptSetupTests
	{
		/// <summary>
		/// Depth-first, parent before children: returns the first node whose text matches anywhere
		/// in the tree, or null.
		/// </summary>
		private static TreeNode Find(TreeNodeCollection nodes, string text)
		{
			foreach (TreeNode n in nodes)
			{
				if (n.Text == text) return n;
				TreeNode inner = Find(n.Nodes, text);
				if (inner != null) return inner;
			}
			return null;
		}

		[Fact]
		public void SavedTemplateIsLoadedBackAndDrivesTheReceipt()
		{
			var setup = Mis.Open(new frmReceiptSetup());
			TreeView tree = Mis.Get<TreeView>(setup, "tv_Tree");
			tree.SelectedNode = Find(tree.Nodes, "采购订单");
			// The click handler loads the selected receipt's template into grd_Edit. Row 4 holds
			// the receipt name and row 5 the first title.
			Mis.Call(setup, "tv_Tree_Click", tree, EventArgs.Empty);
			var grid = Mis.Get<ljs.MyFlexGrid>(setup, "grd_Edit");
			Assert.Equal("采购订单", grid.GetCellText(4, 1));
			// RecordModify comes before the edit, and RecordSave must then succeed without any
			// message.
			Mis.Call(setup, "RecordModify");
			grid.SetCellText(5, 1, "采购订单(修订)");
			Assert.Empty(Dialogs.Run(() => Mis.Call(setup, "RecordSave")));
			setup.Close();

			var attrib = new ClsReceiptAttrib();
			attrib.LoadData("采购订单");
			Assert.Equal("采购订单(修订)", attrib.ReceiptTitle1);
			Assert.Equal("R_bps_Purchase", attrib.MasterTableName);
			// Saving replaced the receipt's single row instead of adding one, and an untouched
			// field such as MasterTableName kept its value.
			Assert.Equal(1, new JXC_MIS.DataTier.ClsDataBaseAccess().GetDataSet("SELECT * FROM S_ReceiptSetup WHERE fcReceiptName='采购订单'").Tables[0].Rows.Count);
		}

		[Fact]
		public void NoteEditorTakesTheCellTextAndGivesItBack()
		{
			var setup = Mis.Open(new frmReceiptSetup());
			var grid = Mis.Get<ljs.MyFlexGrid>(setup, "grd_Edit");
			// Row 6, column 1 is made current so that the editor opens on that cell.
			grid.Row = 6;
			grid.Col = 1;
			grid.SetCellText(6, 1, "旧副标题");
			string seen = null;
			ToolBar bar = Mis.Get<ToolBar>(setup, "tbr_Toolbar");
			ToolBarButton edit = bar.Buttons.Cast<ToolBarButton>().Single(b => b.Text == "编辑");
			// The callback receives the note form while it is open: it records the text it was
			// given, types a new one and presses 确定. The cell must afterwards show the new text.
			Dialogs.Run(() => Mis.Call(setup, "tbr_Toolbar_ButtonClick", bar, new ToolBarButtonClickEventArgs(edit)), DialogResult.None, note =>
			{
				TextBox text = Mis.Get<TextBox>(note, "txt_Note");
				seen = text.Text;
				text.Text = "新副标题";
				ToolBar tools = Mis.Get<ToolBar>(note, "tbr_Tool");
				Mis.Call(note, "tbr_Tool_ButtonClick", tools, new ToolBarButtonClickEventArgs(tools.Buttons.Cast<ToolBarButton>().Single(b => b.Text == "确定")));
			});
			Assert.Equal("旧副标题", seen);
			Assert.Equal("新副标题", grid.GetCellText(6, 1));
			setup.Close();
		}
	}
}

namespace Tests
{
	[Collection("database")]
	public class ProcedureInfTests
	{
		[Fact]
		public void ConfiguredQueryIsSavedAndDeleted()
		{
			var form = Mis.Open(new frmProcedureInf());
			Assert.Contains("up_ljs_LibStore", Mis.Get<ComboBox>(form, "cbo_Name").Items.Cast<object>().Select(o => o.ToString()));
			Mis.Call(form, "cmd_Add_Click", form, EventArgs.Empty);
			Mis.Get<ComboBox>(form, "cbo_Desc").Text = "按类别查库存";
			Mis.Get<ComboBox>(form, "cbo_Name").Text = "up_ljs_LibStore";
			// 插入 with no entry selected adds the entry at the end of the parameter list.
			var entries = Mis.Get<ListBox>(form, "lst_Text");
			// The count is taken before inserting, so the new entry's index equals the old count.
			int count = entries.Items.Count;
			entries.ClearSelected();
			Mis.Get<ComboBox>(form, "cbo_Caption").Text = "产品类别";
			Mis.Call(form, "cmd_Insert_Click", form, EventArgs.Empty);
			Assert.Equal(count + 1, entries.Items.Count);
			Assert.Contains("产品类别", entries.Items[count].ToString());
			Mis.Get<TextBox>(form, "txt_Parameter").Text = "1;产品类别;<全部>;C;10;;F";
			Mis.Get<ComboBox>(form, "cbo_ColSum").Text = "1|2|3|4|5|";
			Assert.Empty(Dialogs.Run(() => Mis.Call(form, "cmd_Save_Click", form, EventArgs.Empty)));
			var query = new ClsQueryAttrib();
			query.LoadQueryDesc("按类别查库存");
			Assert.Equal("1|2|3|4|5|", query.ColSum);
			var db = new JXC_MIS.DataTier.ClsDataBaseAccess();
			var rows = db.GetDataSet("SELECT id FROM S_ProcedureInf WHERE fcDesc='按类别查库存'").Tables[0];
			Assert.Equal(1, rows.Rows.Count);
			// Points the form at the saved row's id so that the delete targets that row.
			Mis.Get<TextBox>(form, "txt_ID").Text = rows.Rows[0][0].ToString();
			Assert.Empty(Dialogs.Run(() => Mis.Call(form, "cmd_Del_Click", form, EventArgs.Empty)));
			Assert.Equal(0, db.GetDataSet("SELECT id FROM S_ProcedureInf WHERE fcDesc='按类别查库存'").Tables[0].Rows.Count);
			// After the delete, the table is back to two rows.
			Assert.Equal(2, db.GetDataSet("SELECT id FROM S_ProcedureInf").Tables[0].Rows.Count);
			form.Close();
		}
	}
}

namespace Tests
{
	[Collection("database")]
	public class DetailSetupTests
	{
		[Fact]
		public void BuiltColumnFormatParsesBackIntoItsAttributes()
		{
			// The grid starts with the single column 序号, and row 1 is selected.
			var setup = Mis.Open(new frmDetailSetup { FormatString = "^序号;;T" });
			var grid = Mis.Get<ljs.MyFlexGrid>(setup, "grd_Edit");
			grid.Row = 1;
			Mis.Get<ComboBox>(setup, "cbo_TextAlign").Text = ">=右对齐";
			Mis.Get<TextBox>(setup, "txt_Caption").Text = "金额";
			Mis.Get<ComboBox>(setup, "cbo_Check").Text = "03=数值";
			Mis.Get<TextBox>(setup, "txt_Express").Text = "c7=c5*c6";
			Mis.Get<ComboBox>(setup, "cbo_ColSum").Text = "True";
			Mis.Call(setup, "cmd_Add_Click", setup, EventArgs.Empty);
			Mis.Call(setup, "cmd_OK_Click", setup, EventArgs.Empty);
			// The added column comes first and 序号 second, so Add inserted at the selected row. Of
			// choices such as ">=右对齐", only the code before '=' is stored.
			string[] columns = setup.FormatString.Split('|');
			Assert.Equal(2, columns.Length);
			var cell = new ClsCellAttrib { FormatString = columns[0] };
			Assert.Equal("金额", cell.Caption);
			Assert.Equal(">", cell.TextAlign);
			Assert.Equal("03", cell.CheckType);
			Assert.Equal("c7=c5*c6", cell.ColExpress);
			Assert.True(cell.ColSum);
			Assert.Equal("序号", new ClsCellAttrib { FormatString = columns[1] }.Caption);
			// A blank lookup type before the return columns is no type.
			Assert.True(string.IsNullOrEmpty(new ClsCellAttrib { FormatString = "^客户;;; ,1,2" }.RefertoType));
		}

		[Fact]
		public void UnequalReturnColumnsLeaveTheRowsAsTheyWere()
		{
			var setup = Mis.Open(new frmDetailSetup { FormatString = "^序号;;T" });
			var grid = Mis.Get<ljs.MyFlexGrid>(setup, "grd_Edit");
			grid.Row = 1;
			Mis.Get<TextBox>(setup, "txt_Caption").Text = "客户";
			// Two return columns against one input column is a mismatch.
			Mis.Get<ComboBox>(setup, "cbo_ReturnCols").Text = "1:2";
			Mis.Get<ComboBox>(setup, "cbo_InputCols").Text = "3";
			int rows = grid.Rows;
			// Both Add and Edit must report the mismatch, giving two texts. Neither may change the
			// row count or cell (1,2).
			var shown = Dialogs.Run(() =>
			{
				Mis.Call(setup, "cmd_Add_Click", setup, EventArgs.Empty);
				Mis.Call(setup, "cmd_Edit_Click", setup, EventArgs.Empty);
			});
			Assert.Equal(2, shown.Count(s => s.Contains("参照返回列数不等于目标对应列数")));
			Assert.Equal(rows, grid.Rows);
			Assert.Equal("^序号;;T", grid.GetCellText(1, 2));
			setup.Close();
		}

		[Fact]
		public void NewRowMarkSurvivesAnEditOfItsEntry()
		{
			// 出库单's seeded header: its second row starts at 备注.
			string header = new JXC_MIS.DataTier.ClsDataBaseAccess().GetDataSet("SELECT fcHeaderTitle FROM S_ReceiptSetup WHERE fcReceiptName='出库单'").Tables[0].Rows[0][0].ToString();
			var setup = Mis.Open(new frmDetailSetup { FormatString = header });
			var grid = Mis.Get<ljs.MyFlexGrid>(setup, "grd_Edit");
			// FindIndex is 0-based and grid rows start at 1, hence the +1.
			grid.Row = Array.FindIndex(header.Split('|'), entry => entry.Contains("备注")) + 1;
			// The row click loads the entry's fields into the editor before its caption is
			// changed.
			Mis.Call(setup, "grd_Edit_Row_Click", setup, EventArgs.Empty);
			Mis.Get<TextBox>(setup, "txt_Caption").Text = "备注说明：";
			Mis.Call(setup, "cmd_Edit_Click", setup, EventArgs.Empty);
			Mis.Call(setup, "cmd_OK_Click", setup, EventArgs.Empty);
			Assert.Contains("备注说明：", setup.FormatString);
			// A length of 2 means exactly one '$' remains in the rebuilt string after the edit.
			Assert.Equal(2, setup.FormatString.Split('$').Length);
		}
	}
}

namespace Tests
{
	[Collection("database")]
	public class DataDictionaryTests
	{
		[Fact]
		public void DictionaryListsTheTablesFieldsAndBuildsASelect()
		{
			var form = Mis.Open(new frmDataTable());
			Assert.Contains("I_Customer", Mis.Get<ComboBox>(form, "cbo_TableName").Items.Cast<object>().Select(o => o.ToString()));
			ListView list = Mis.Get<ListView>(form, "lv_List");
			var items = list.Items.Cast<ListViewItem>().ToList();
			// The form opens with 31 fields listed. The generated SQL names R_SellDetail, so these
			// are that table's fields.
			Assert.Equal(31, items.Count);
			items.Single(i => i.SubItems[3].Text == "fcSellNo").Checked = true;
			items.Single(i => i.SubItems[3].Text == "fnTotal").Checked = true;
			Mis.Get<ComboBox>(form, "cbo_SQLType").Text = "SELECT";
			Mis.Call(form, "cmd_MakeSQl_Click", form, EventArgs.Empty);
			string sql = Mis.Get<TextBox>(form, "txt_SqlEdit").Text;
			// The order of the checked fields is not fixed, so both orders are accepted; the SQL
			// itself is the failure message.
			Assert.True(sql == "SELECT fcSellNo,fnTotal From R_SellDetail" || sql == "SELECT fnTotal,fcSellNo From R_SellDetail", sql);
			form.Close();
		}
	}
}
