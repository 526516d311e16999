/*
 * Runs the program's own data classes on its seeded database and checks menu order and levels,
 * amounts in capitals, stock procedure filters, transactions, reconnection, provider routing and
 * receipt setup rows. The shared xUnit collection keeps these tests from running in parallel with
 * one another.
 */
using System.Configuration;
using System.Data;
using System.Linq;
using JXC_MIS.DataTier;
using JXC_MIS.MyClass;
using Xunit;

namespace Tests
{
	/// <summary>The program's database (003_JXCMIS/db) through its own data classes.</summary>
	[Collection("database")]
	public class DatabaseTests
	{
		private static DataTable Query(string sql)
		{
			return new ClsDataBaseAccess().GetDataSet(sql).Tables[0];
		}

		[Fact]
		public void MenuProcedureListsParentsBeforeChildrenWithLevelsAndFlags()
		{
			// Rows are read as id, name, level and two flags. Each id longer than two characters
			// must have its parent, the id minus its last two characters, listed earlier, and its
			// level is half its length. So 0102 comes after 01 and has level 2, while the root 0
			// has level 0.
			string[,] menu = new ClsDataBase().GetDataArray(new ClsDataBaseAccess().GetDataSet("Sys_ProMenuItem '张三'"));
			Assert.Equal("0", menu[0, 2]);
			var seen = new System.Collections.Generic.HashSet<string>();
			for (int i = 0; i <= menu.GetUpperBound(0); i++)
			{
				string id = menu[i, 0];
				if (id.Length > 2) Assert.Contains(id.Substring(0, id.Length - 2), seen);
				seen.Add(id);
				Assert.Equal((id == "0" ? 0 : id.Length / 2).ToString(), menu[i, 2]);
			}
			// Single fails unless exactly one row has that name, and that row must carry False in
			// column 4 and 1 in column 3.
			int hidden = Enumerable.Range(0, menu.GetUpperBound(0) + 1).Single(i => menu[i, 1] == "旧版菜单");
			Assert.Equal("False", menu[hidden, 4]);
			Assert.Equal("1", menu[hidden, 3]);
		}

		[Fact]
		public void AmountInCapitalsHandlesZerosInside()
		{
			var method = new ClsReceiptMethod();
			Assert.Equal("壹仟贰佰叁拾肆元伍角", method.SmallToBig("1234.5"));
			// This case puts zero digits inside both the integer part and the fraction; the next
			// is a whole amount with no fraction.
			Assert.Equal("壹仟零伍元零柒分", method.SmallToBig("1005.07"));
			Assert.Equal("壹拾万元整", method.SmallToBig("100000"));
		}

		[Fact]
		public void StockProceduresFilterByProductLevel()
		{
			// The expected counts come from the seeded products. Code 02 must give exactly two
			// items, in code order, with an empty first column.
			Assert.Equal(5, Query("up_dalsavex_LibStore '<全部>'").Rows.Count);
			DataTable capacitors = Query("up_ljs_LibStore '02'");
			Assert.Equal(new[] { "CP0003", "CP0004" }, capacitors.Rows.Cast<DataRow>().Select(r => r[1].ToString()).ToArray());
			Assert.True(capacitors.Columns.Count >= 11);
			Assert.Equal("", capacitors.Rows[0][0]);
			Assert.Equal(2, Query("up_dalsavex_LibStore '电阻'").Rows.Count);
			Assert.Equal(5, Query("up_ljs_LibStore '<全部>'").Rows.Count);
			// The moving average walks the in/out detail without running past its rows or columns.
			Assert.Null(Record.Exception(() => new ClsInitData().GetAvgPrice("CP0001", "2026-11-30")));
		}

		[Fact]
		public void TransactionCountsAProcedureAsSuccessAndReadsItsOwnRows()
		{
			var db = new ClsDataBaseAccess();
			Assert.Empty(Dialogs.Run(() =>
			{
				db.BeginTrans();
				// A procedure call returns 0 and must not mark the transaction failed. The
				// uncommitted insert is then visible on the same connection, and the rollback
				// leaves I_Enum unchanged.
				Assert.Equal(0, db.ExeSql("up_ljs_LibStore"));
				db.ExeSql("INSERT INTO I_Enum (fcName) VALUES ('事务中')");
				Assert.Equal(1, db.GetDataSet("SELECT fcName FROM I_Enum WHERE fcName='事务中'").Tables[0].Rows.Count);
				Assert.True(db.IsSuccessTrans);
				db.Rollback();
			}));
		}

		[Fact]
		public void ClosedConnectionReopensFromItsStringAndProviderStringsGoToOleDb()
		{
			var ado = new ClsAdoNet(true);
			ado.GetSqlConn(ConfigurationManager.AppSettings["ServerName"], ConfigurationManager.AppSettings["Database"], ConfigurationManager.AppSettings["UserID"], ConfigurationManager.AppSettings["PassWord"]);
			ado.CloseDbConn();
			// After CloseDbConn, ExeSql has to reopen the connection by itself, and an update
			// matching no product gives 0.
			Assert.Equal(0, ado.ExeSql("UPDATE I_Product SET fcName=fcName WHERE fcCode=''"));
			string file = System.IO.Path.GetTempFileName();
			Assert.Empty(Dialogs.Run(() => Assert.True(ClsAdoNet.ExeSql("CREATE TABLE t (a TEXT)", "Provider=SQLOLEDB.1;Data Source=" + file) >= 0)));
		}

		[Fact]
		public void EveryReceiptNameTheFormsLoadHasItsSetupRow()
		{
			var names = Query("SELECT fcReceiptName FROM S_ReceiptSetup WHERE fcClass='1'").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToList();
			foreach (string name in new[] { "销售单", "销售预约单", "销售意向单", "销售报价单", "销售收款单", "入库单", "出库单", "销售发票清单", "采购计划", "采购订单", "采购询价",
				"采购申请", "采购到货", "采购到货分批", "材料入库", "产品检查", "军品检测", "军品参数测试", "A组检验", "B组检验", "C组检验", "常温性能认定", "温度冲击工序",
				"筛选工序", "材料认定", "涂823工序", "生产计划", "DPA认定", "单据示例开发", "单据名称", "客户信息" })
				Assert.Contains(name, names);
		}
	}
}
