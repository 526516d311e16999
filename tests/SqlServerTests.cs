/*
 * Exercises ExeSQL and AdoNet from Solvobex.DataServer against the shared fixture database. The
 * tests cover Chinese text round trips, isolation and rollback, procedure calls, reconnection and
 * error returns. All tests share one database, so each test inserts its own fcCode (ZC01 to ZC04)
 * to keep its rows apart.
 */
using System.Data;
using Solvobex.DataServer;
using Xunit;

namespace Tests
{
	/// <summary>The 004 library's SQL Server path (ExeSQL) against the stand-in.</summary>
	[Collection("database")]
	public class SqlServerTests
	{
		[Fact]
		public void InsertThenSelectKeepsChineseText()
		{
			var exe = new ExeSQL();
			Assert.Equal(1, exe.ExeSql("INSERT INTO Asset (fcCode, fcName, fnValue) VALUES ('ZC01', '办公桌', 1200.5)"));
			DataTable t = exe.GetDataSet("SELECT fcName, fnValue FROM Asset WHERE fcCode = 'ZC01'").Tables[0];
			Assert.Equal("办公桌", t.Rows[0][0]);
			// Passes only if the column comes back as a decimal; 1200.50m equals 1200.5m because
			// decimal equality ignores trailing zeros.
			Assert.Equal(1200.50m, t.Rows[0][1]);
		}

		[Fact]
		public void RolledBackInsertLeavesNoRowWhileAnotherConnectionReads()
		{
			var writer = new ExeSQL();
			var reader = new ExeSQL();
			writer.BeginTrans();
			Assert.Equal(1, writer.ExeSql("INSERT INTO Asset (fcCode, fcName) VALUES ('ZC02', '椅子')"));
			// A second ExeSQL must not see the uncommitted row. The check after Rollback confirms
			// the row never became visible.
			Assert.Equal(0, reader.GetDataSet("SELECT fcCode FROM Asset WHERE fcCode = 'ZC02'").Tables[0].Rows.Count);
			writer.Rollback();
			Assert.Equal(0, reader.GetDataSet("SELECT fcCode FROM Asset WHERE fcCode = 'ZC02'").Tables[0].Rows.Count);
		}

		[Fact]
		public void TransactionCountsAProcedureAsSuccessAndReadsItsOwnRows()
		{
			var exe = new ExeSQL();
			Assert.Empty(Dialogs.Run(() =>
			{
				exe.BeginTrans();
				// Inside the transaction, running a bare procedure name returns 0 and still leaves
				// IsSuccessTrans true. The insert that follows is read back through the same
				// transaction before Rollback discards it.
				Assert.Equal(0, exe.ExeSql("AssetList"));
				exe.ExeSql("INSERT INTO Asset (fcCode, fcName) VALUES ('ZC04', '书架')");
				Assert.Equal(1, exe.GetDataSet("SELECT fcCode FROM Asset WHERE fcCode = 'ZC04'").Tables[0].Rows.Count);
				Assert.True(exe.IsSuccessTrans);
				exe.Rollback();
			}));
		}

		[Fact]
		public void ClosedConnectionReopensFromItsStringAndProviderStringsGoToOleDb()
		{
			var ado = new AdoNet(true);
			ado.GetSqlConn("localhost", "FixedAsset", "appuser", "");
			ado.CloseDbConn();
			// Runs after CloseDbConn, so ExeSql must reopen the connection. It affects 0 rows
			// because no fcCode is empty.
			Assert.Equal(0, ado.ExeSql("UPDATE Asset SET fcName = fcName WHERE fcCode = ''"));
			string file = System.IO.Path.GetTempFileName();
			// A connection string carrying Provider= goes through the static AdoNet.ExeSql
			// overload with a temporary file as its data source. The call must return a
			// non-negative result and show no dialog.
			Assert.Empty(Dialogs.Run(() => Assert.True(AdoNet.ExeSql("CREATE TABLE t (a TEXT)", "Provider=SQLOLEDB.1;Data Source=" + file) >= 0)));
		}

		[Fact]
		public void ProcedureRunsAsBatchAndAsRpc()
		{
			var exe = new ExeSQL();
			exe.ExeSql("INSERT INTO Asset (fcCode, fcName) VALUES ('ZC03', '柜子')");
			// The procedure is called first as a text batch with an inline argument. It is then
			// called through sysCmd with CommandType.StoredProcedure and the parameterless
			// GetDataSet.
			DataTable t = exe.GetDataSet("AssetList 'ZC03'").Tables[0];
			Assert.Equal("柜子", t.Rows[0]["fcName"]);
			exe.sysCmd.CommandText = "AssetList 'ZC03'";
			exe.sysCmd.CommandType = CommandType.StoredProcedure;
			Assert.Equal("柜子", exe.GetDataSet().Tables[0].Rows[0]["fcName"]);
		}

		[Fact]
		public void BadStatementReturnsMinusOne()
		{
			var exe = new ExeSQL();
			int result = 0;
			// The result is captured inside the lambda. Dialogs.Run returns the shown texts, and
			// one of them must carry the server's "no such table" error.
			var shown = Dialogs.Run(() => result = exe.ExeSql("UPDATE NoSuchTable SET a = 1"));
			Assert.Equal(-1, result);
			Assert.Contains(shown, s => s.Contains("no such table"));
		}
	}
}
