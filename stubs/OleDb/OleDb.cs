// Replacement for System.Data.OleDb, which Mono does not implement (new OleDbConnection()
// throws and its finalizer then ends the process). Compiled into the programs when not
// building on Windows. It keeps the classes and members the data classes call, and opens the
// file named by "Data Source" as an SQLite database through Mono.Data.Sqlite.
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbConnection : DbConnection
	{
		private string _connectionString = "";
		internal readonly SqliteConnection Inner = new SqliteConnection();

		public override string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value ?? ""; }
		}

		public override void Open()
		{
			var builder = new DbConnectionStringBuilder { ConnectionString = _connectionString };
			object source;
			if (!builder.TryGetValue("Data Source", out source) || source.ToString() == "")
				throw new InvalidOperationException("OleDbConnection: no Data Source in the connection string.");
			Inner.ConnectionString = "Data Source=" + source.ToString().Replace('\\', '/');
			Inner.Open();
		}

		public override void Close() { Inner.Close(); }
		public override ConnectionState State { get { return Inner.State; } }
		/// <summary>
		/// Always empty here; the OleDb connection reports the name of its current database.
		/// </summary>
		public override string Database { get { return ""; } }
		public override string DataSource { get { return Inner.DataSource; } }
		public override string ServerVersion { get { return Inner.ServerVersion; } }
		/// <summary>
		/// Always throws here, where System.Data.OleDb's ChangeDatabase switches the connection to
		/// the named database.
		/// </summary>
		public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }
		public new OleDbTransaction BeginTransaction() { return new OleDbTransaction(this); }
		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return BeginTransaction(); }
		protected override DbCommand CreateDbCommand() { return new OleDbCommand { Connection = this }; }
	}

	public class OleDbTransaction : DbTransaction
	{
		private readonly OleDbConnection _connection;
		internal readonly SqliteTransaction Inner;

		internal OleDbTransaction(OleDbConnection connection)
		{
			_connection = connection;
			Inner = connection.Inner.BeginTransaction();
		}

		public override void Commit() { Inner.Commit(); }
		public override void Rollback() { Inner.Rollback(); }
		public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
		protected override DbConnection DbConnection { get { return _connection; } }
	}

	public class OleDbCommand : DbCommand
	{
		private OleDbConnection _connection;
		private readonly SqliteCommand _inner = new SqliteCommand();

		public new OleDbConnection Connection { get { return _connection; } set { _connection = value; } }
		public new OleDbTransaction Transaction { get; set; }
		public override string CommandText { get; set; }
		public override int CommandTimeout { get; set; }
		// SQLite has no stored procedures: the text is run as it is whatever the type.
		public override CommandType CommandType { get; set; }
		public override bool DesignTimeVisible { get; set; }
		public override UpdateRowSource UpdatedRowSource { get; set; }
		protected override DbConnection DbConnection { get { return _connection; } set { _connection = (OleDbConnection)value; } }
		protected override DbTransaction DbTransaction { get { return Transaction; } set { Transaction = (OleDbTransaction)value; } }
		protected override DbParameterCollection DbParameterCollection { get { return _inner.Parameters; } }

		private SqliteCommand Prepared()
		{
			_inner.Connection = _connection.Inner;
			_inner.Transaction = Transaction == null ? null : Transaction.Inner;
			_inner.CommandText = CommandText;
			return _inner;
		}

		public override int ExecuteNonQuery() { return Prepared().ExecuteNonQuery(); }
		public override object ExecuteScalar() { return Prepared().ExecuteScalar(); }
		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return Prepared().ExecuteReader(behavior); }
		/// <summary>
		/// Cancel and Prepare do nothing here; in System.Data.OleDb, Cancel tries to stop the
		/// running command and Prepare compiles it on the data source.
		/// </summary>
		public override void Cancel() { }
		public override void Prepare() { }
		protected override DbParameter CreateDbParameter() { return new OleDbParameter(); }
	}

	public class OleDbParameter : DbParameter
	{
		public override DbType DbType { get; set; }
		public override ParameterDirection Direction { get; set; }
		public override bool IsNullable { get; set; }
		public override string ParameterName { get; set; }
		public override string SourceColumn { get; set; }
		public override bool SourceColumnNullMapping { get; set; }
		public override object Value { get; set; }
		public override int Size { get; set; }
		public override void ResetDbType() { DbType = DbType.String; }
	}

	/// <summary>
	/// Only a parameterless constructor exists here; the OleDb adapter also takes a command, or
	/// select text and a connection.
	/// </summary>
	public class OleDbDataAdapter : DbDataAdapter
	{
		public new OleDbCommand SelectCommand
		{
			get { return (OleDbCommand)base.SelectCommand; }
			set { base.SelectCommand = value; }
		}
	}
}
