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
