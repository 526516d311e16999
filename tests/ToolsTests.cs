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
			Assert.Empty(Dialogs.Run(() => Mis.Call(editor, "cmd_Save_Click", editor, EventArgs.Empty)));
			editor.Close();
			string[,] menu = new JXC_MIS.DataTier.ClsDataBase().GetDataArray(new JXC_MIS.DataTier.ClsDataBaseAccess().GetDataSet("Sys_ProMenuItem '张三'"));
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
			Assert.Equal("1200", list.GetCellText(2, 2));
			list.SetCellText(2, 2, "2000");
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
			Mis.Call(setup, "tv_Tree_Click", tree, EventArgs.Empty);
			var grid = Mis.Get<ljs.MyFlexGrid>(setup, "grd_Edit");
			Assert.Equal("采购订单", grid.GetCellText(4, 1));
			Mis.Call(setup, "RecordModify");
			grid.SetCellText(5, 1, "采购订单(修订)");
			Assert.Empty(Dialogs.Run(() => Mis.Call(setup, "RecordSave")));
			setup.Close();

			var attrib = new ClsReceiptAttrib();
			attrib.LoadData("采购订单");
			Assert.Equal("采购订单(修订)", attrib.ReceiptTitle1);
			Assert.Equal("R_bps_Purchase", attrib.MasterTableName);
			Assert.Equal(1, new JXC_MIS.DataTier.ClsDataBaseAccess().GetDataSet("SELECT * FROM S_ReceiptSetup WHERE fcReceiptName='采购订单'").Tables[0].Rows.Count);
		}
	}
}
