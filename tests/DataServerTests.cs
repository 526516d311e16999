/*
 * Exercises AdoNet over OleDb on a new Access-format file holding one two-column text table. A
 * plain insert stays, while an insert inside a rolled-back transaction is gone. A statement on a
 * missing table returns -1, raises a dialog captured by Dialogs.Run and leaves IsSuccessTrans
 * false.
 */
using System.Data;
using System.IO;
using Solvobex.DataServer;
using Xunit;

namespace Tests
{
	public class DataServerOleDbTests
	{
		private static AdoNet OpenFile(out string path)
		{
			// A new GUID in the name gives every test its own file, so no rows carry over between
			// tests.
			path = Path.Combine(Path.GetTempPath(), "oledb_" + System.Guid.NewGuid().ToString("N") + ".ljs");
			var ado = new AdoNet(false);
			Assert.Equal(ConnectionState.Open, ado.GetOleDbConn(AdoNet.DataBaseType.ACCESS2KX, path, "", "", "").State);
			ado.ExeSql("CREATE TABLE S_ColWidthSetup (fcMarkName TEXT, fcColWidth TEXT)");
			return ado;
		}

		[Fact]
		public void InsertSelectAndRolledBackTransaction()
		{
			string path;
			var ado = OpenFile(out path);
			Assert.Equal(1, ado.ExeSql("INSERT INTO S_ColWidthSetup VALUES ('销售单', '500,800')"));
			ado.BeginTrans();
			ado.ExeSql("INSERT INTO S_ColWidthSetup VALUES ('入库单', '100')");
			ado.Rollback();
			DataTable table = ado.GetDataSet("SELECT fcMarkName, fcColWidth FROM S_ColWidthSetup", ado.OleDbConn).Tables[0];
			Assert.Equal(1, table.Rows.Count);
			Assert.Equal("销售单", table.Rows[0][0]);
			Assert.Equal("500,800", table.Rows[0][1]);
		}

		[Fact]
		public void BadSqlReturnsMinusOneAndShowsTheError()
		{
			string path;
			var ado = OpenFile(out path);
			int result = 0;
			var shown = Dialogs.Run(() => result = ado.ExeSql("DELETE FROM NoSuchTable"));
			Assert.Equal(-1, result);
			Assert.Contains(shown, s => s.Contains("更新数据库失败"));
			Assert.False(ado.IsSuccessTrans);
		}
	}
}
