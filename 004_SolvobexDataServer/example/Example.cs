// The 004 README example, run by Mono's csharp shell against the SQL Server stand-in.
var db = new Solvobex.DataServer.ExeSQL();
db.ExeSql("INSERT INTO Asset (fcCode, fcName, fnValue) VALUES ('ZC01', '办公桌', 1200.5)");
db.BeginTrans();
db.ExeSql("INSERT INTO Asset (fcCode, fcName, fnValue) VALUES ('ZC02', '椅子', 80)");
db.Rollback();
db.BeginTrans();
db.ExeSql("UPDATE Asset SET fnValue = 1000 WHERE fcCode = 'ZC01'");
db.Commit();
foreach (System.Data.DataRow r in db.GetDataSet("SELECT fcCode, fcName, fnValue FROM Asset").Tables[0].Rows)
	print(r[0] + " " + r[1] + " " + r[2]);
