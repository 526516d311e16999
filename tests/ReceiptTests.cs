using System;
using System.Data;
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
		private static void Leave(ljs.MyFlexGrid grid, Form form, int row, int col)
		{
			grid.Row = row;
			grid.Col = col;
			Mis.Call(form, "grd_Detail_Cell_Leave", grid, EventArgs.Empty);
		}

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
			Assert.Equal("XS" + DateTime.Now.ToString("yyyyMM"), no.Substring(0, 8));
			Assert.Equal(no, cells[1].Text);
			Assert.Equal("张三", cells[5].Text);
			cells[9].Text = "KH0001";
			FillRow(grid, sell, 1, "CP0001", "10", "2.5");
			grid.RowInsert("", 2);
			FillRow(grid, sell, 2, "CP0003", "4", "5");
			Assert.Equal("25", grid.GetCellText(1, 27));
			Assert.Equal("29.25", grid.GetCellText(1, 28));
			Assert.Equal("45", grid.GetCellText(3, 27));
			Assert.Equal("52.65", grid.GetCellText(3, 28));
			// Leaving an amount column fills the footer (frmSell's own override).
			Leave(grid, sell, 2, 28);
			var other = Mis.Get<ljs.MyGrid>(sell, "grd_Other");
			Assert.Equal("45", other.GridCell(0, 1).Text);
			Assert.Equal("7.65", other.GridCell(0, 3).Text);
			Assert.Equal("伍拾贰元陆角伍分", other.GridCell(0, 5).Text);
			var shown = Dialogs.Run(() => Mis.Press(sell, "保存"));
			Assert.Empty(shown);
			sell.Close();

			DataTable master = new ClsDataBaseAccess().GetDataSet("SELECT fcCustomerCode, fnTotalSum FROM R_Sell WHERE fcSellNo='" + no + "'").Tables[0];
			Assert.Equal("KH0001", master.Rows[0][0]);
			Assert.Equal(52.65m, master.Rows[0][1]);

			var again = Mis.Open(new frmSell());
			Assert.Equal(no, Mis.Get<ComboBox>(again, "CboReceiptNo").Text);
			var grid2 = Mis.Get<ljs.MyFlexGrid>(again, "grd_Detail");
			Assert.Equal(4, grid2.Rows);
			Assert.Equal("CP0003", grid2.GetCellText(2, 1));
			Assert.Equal("52.65", grid2.GetCellText(3, 28));
			Assert.Equal("KH0001", Mis.Get<TextBox[]>(again, "ArrCell")[9].Text);
			again.Close();
		}
	}
}
