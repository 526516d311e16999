using System;
using System.Data;
using System.Data.SqlClient;

namespace Solvobex.DataServer
{
	/// <summary>
	/// ExeSQL 的摘要说明
	/// </summary>
	public class ExeSQL
	{
		public ExeSQL()
		{
            // Uses the SQL Server client path, so the transaction calls below act on the SQL
            // connection.
            ado = new AdoNet(true);
            // The connection is opened at construction; if that fails GetSqlConnection shows a
            // warning and returns null, and the command below is then given no connection.
            // The server and login come from the library's settings (Solvobex.DataServer.dll.config).
            System.Configuration.KeyValueConfigurationCollection settings = System.Configuration.ConfigurationManager.OpenExeConfiguration(GetType().Assembly.Location).AppSettings.Settings;
            _sysConn = ado.GetSqlConn(settings["ServerName"].Value, settings["Database"].Value, settings["UserID"].Value, settings["PassWord"].Value);
			_sysDtApt=ado.SqlAdapter;
			_sysCmd =ado.SqlCmd;
			_sysPar=ado.SqlPar;
			// Sharing the AdoNet command object means parameters and settings placed on sysCmd
			// stay in place for later calls.
			_sysCmd.Connection=_sysConn;
		}

		#region 属性和变量
		private SqlConnection _sysConn;
		private SqlCommand _sysCmd;
		private SqlDataAdapter _sysDtApt;
		private SqlParameter _sysPar;
		private AdoNet ado;
		public SqlConnection sysConn{get{return _sysConn;}}
		public bool IsSql{get{return true;}}
        public SqlDataAdapter sysAdapter{get{return _sysDtApt;}}
		public SqlCommand sysCmd{get{return _sysCmd;}}
		public SqlParameter sysPar{get{return _sysPar;}}
		#endregion

		#region 事务方面的操作
		public void	BeginTrans()
		{
			ado.BeginTrans();
		}

		/// <summary>
		/// 提交事务
		/// </summary>
		public void	 Commit()
		{
				ado.Commit();
		}

		/// <summary>
		/// 事务回滚
		/// </summary>
		public void	 Rollback()
		{
				ado.Rollback();
		}

		/// <summary>
		/// 是否成功
		/// </summary>
		public bool IsSuccessTrans
		{
			get{return ado.IsSuccessTrans;}
		}

		public int ExeSql(string strSQL)
		{
			return ado.ExeSql(strSQL,_sysConn);
		}
		#endregion

		#region 重载方法部分
		/// <summary>
		/// 关闭连接
		/// </summary>
		public void Close()
		{
			try
			{
				if(_sysConn.State == System.Data.ConnectionState.Open)
					_sysConn.Close();
				// After Close this object cannot run further statements; a new ExeSQL instance is
				// needed.
				_sysConn=null;
				ado.CloseDbConn();
			}
			catch{} 
		}

		/// <summary>
		/// 获取数据集
		/// </summary>
		public DataSet GetDataSet(string strSQL)
		{
			return ado.GetDataSet(strSQL,_sysConn);
		}

		/// <summary>
		/// 获取数据集
		/// </summary>
		public DataSet GetDataSet()
			//overload method
		{
			// Runs whatever text and type were last set on the shared command, including those
			// left by an earlier ExeSql call.
			return ado.GetDataSet(sysCmd);
		}

		/// <summary>
		/// 获取数据集
		/// </summary>
		public DataSet GetDataSet(Object Command)
			//overload method
		{
			return ado.GetDataSet(Command);
		}
		#endregion
	}
}
