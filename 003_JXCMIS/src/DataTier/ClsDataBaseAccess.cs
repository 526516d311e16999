/*
 * Wraps one SqlConnection, command, adapter and parameter taken from a ClsAdoNet helper built in
 * the constructor, and passes queries, transactions and closing to that helper with the shared
 * connection. Settings start from static defaults and are overwritten from GlobalData when its
 * DBServer is not null.
 */
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace JXC_MIS.DataTier
{
	/// <summary>
	/// Database Access Class
	/// </summary>
	public class ClsDataBaseAccess
	{

		private SqlConnection _sysConn;
		private SqlCommand _sysCmd;
		private SqlDataAdapter _sysDtApt;
		private SqlParameter _sysPar;
		private ClsAdoNet ado;

		public ClsDataBaseAccess()
		{
			if( JXC_MIS.MyClass.GlobalData.DBServer != null)
			{
				// These fields are static, so values copied here persist for every later instance.
				m_DBServer = JXC_MIS.MyClass.GlobalData.DBServer;	
				m_DBUser = JXC_MIS.MyClass.GlobalData.DBUserID ;
				m_DBPassword = JXC_MIS.MyClass.GlobalData.DBPassword;
				m_DBName = JXC_MIS.MyClass.GlobalData.DBName;
			}

			ado = new  ClsAdoNet(true) ;
			// The connection is built from whatever the four static settings hold at this moment.
			_sysConn = ado.GetSqlConn(m_DBServer,m_DBName,m_DBUser,m_DBPassword) ;
			_sysDtApt = ado.SqlAdapter;
			_sysCmd = ado.SqlCmd ;
			_sysPar = ado.SqlPar ;
			// Binding the command here lets the parameterless GetDataSet run sysCmd on this
			// connection.
			this._sysCmd.Connection = _sysConn;
		}

		~ClsDataBaseAccess()
		{
		}

		public System.Data.SqlClient.SqlConnection sysConn
		{
			get
			{
				return _sysConn;
			}
		}

		public bool IsSql
		{
			get
			{
				return true;
			}
		}
		public System.Data.SqlClient.SqlDataAdapter sysAdapter
		{
			get
			{
				return _sysDtApt;
			}
		}
		public SqlCommand sysCmd
		{
			get
			{
				return this._sysCmd;
			}
		}

		public SqlParameter sysPar
		{
			get
			{
				return this._sysPar;
			}
		}

		public void BeginTrans()
		{
			this.ado.BeginTrans();
		}
		public void Commit()
		{
			this.ado.Commit();
		}
		public void Rollback()
		{
			this.ado.Rollback ();
		}

		public bool IsSuccessTrans
		{

			get
			{
				return this.ado.IsSuccessTrans ;
			}
		}

		public int ExeSql(string strSQL)
		{
			return this.ado.ExeSql(strSQL,_sysConn);
		}

		public void Close()
		{
			try
			{
				if ( this._sysConn.State == System.Data.ConnectionState.Open )
					this._sysConn.Close();
				// With the connection nulled, a later Open or Close throws inside its try and is
				// silently caught, so this instance cannot be reopened.
				this._sysConn = null;						
				this.ado.CloseDbConn();
			}
			catch
			{}
		}

		public void Open()
		{
			try
			{
				if ( this._sysConn.State != System.Data.ConnectionState.Open )
					this._sysConn.Open();

			}
			catch
			{}
		}

		public  System.Data.DataSet GetDataSet(string strSQL)
		{
			// Only an empty string is rejected here; a null string still goes on to the helper.
			if( strSQL=="" )
				return null;

			return this.ado.GetDataSet(strSQL,_sysConn);
		}


		public System.Data.DataSet GetDataSet(string strSQL,System.Data.CommandType commandType)
		{			
			return this.ado.GetDataSet(strSQL,_sysConn,commandType);
		}

		public System.Data.DataSet GetDataSet()
		{			
			// Runs the shared command, so its text and parameters must be set beforehand.
			return this.ado.GetDataSet(this.sysCmd);
		}

		public System.Data.DataSet GetDataSet(object Command)
		{			
			return this.ado.GetDataSet(Command);
		}

		#region 数据库参数定义

		private static string m_DBServer = "localhost";

		private static string m_DBName = "db.inventory.example";

		// The login is taken from the program's settings (App.config), not written here.
		private static string m_DBUser = System.Configuration.ConfigurationSettings.AppSettings["UserID"];

		private static string m_DBPassword = System.Configuration.ConfigurationSettings.AppSettings["PassWord"];
		#endregion


	}
}
