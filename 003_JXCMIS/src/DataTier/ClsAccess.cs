/*
 * Wraps a ClsAdoNet instance around one OleDb connection to an Access-format file in the
 * application's startup folder, and exposes that connection together with a shared command and
 * parameter object. Callers run SQL, fill DataSets or drive transactions through this class, which
 * forwards each call to ado along with the stored connection. Close tears the connection down and
 * belongs after every other call.
 */
using System.Data;
using System.Data.OleDb;

namespace JXC_MIS.DataTier
{
	/// <summary>
	/// DataAccess 的摘要说明。
	/// 
	/// 数据访问类，用于定义全局的数据库访问对象
	/// </summary>
	public class ClsAccess
	{
		//定义ADO.NET的数据库对象
		private DataTier.ClsAdoNet ado;
		//定义记忆数据库连接对象 
		private	System.Data.OleDb.OleDbConnection _sysConn=null;
		//定义一个变量以存储上一本用的Command对象，以提高系统效率
		private	System.Data.OleDb.OleDbCommand _sysCmd=null;
		//定义一个变量以存储上一本用的OleDbParameter对象，以提高系统效率
		private System.Data.OleDb.OleDbParameter _sysPar =null;

		/// <summary>
		/// 定义构造函数
		/// </summary>
		public ClsAccess()
		{
			// The false argument goes to ClsAdoNet's constructor; the connection below is built by
			// this same ado instance, so all later calls share one connection.
			ado=new ClsAdoNet(false);

			//为数据库的连接变量赋值
			_sysConn =ado.GetOleDbConnection(ClsAdoNet.DataBaseType.ACCESS2KX,System.Windows.Forms.Application.StartupPath+@"\TempFile.ljs", "", "","");
			// The command and parameter objects come from ado and are only cast here, so they are
			// the objects ado itself works with.
			_sysCmd=(System.Data.OleDb.OleDbCommand)ado.DbCmd;
			_sysPar=(System.Data.OleDb.OleDbParameter)ado.DbPar;

			// Binding the shared command to the connection lets GetDataSet() run whatever text a
			// caller puts on sysCmd without setting a connection first.
			_sysCmd.Connection = _sysConn;
		}

		//------------------------------------------------------------------------
		//
		//			全局系统变量设置和获取的函数
		//
		//------------------------------------------------------------------------

		#region 全局系统变量设置和获取的函数
		/// <summary>
		/// 此函数只用于判断数据库是否为SQL
		/// </summary>
		public bool IsSql
		{
			// Returns true for every instance.
			get{return true;}
		}

		/// <summary>
		/// 数据库连接对象
		/// </summary>
		public System.Data.OleDb.OleDbConnection sysConn
		{
			get{return this._sysConn;}
		}

		/// <summary>
		/// sql命令对象
		/// </summary>
		public System.Data.OleDb.OleDbCommand sysCmd
		{
			get{return this._sysCmd;}
		}

		/// <summary>
		/// sql参数对象
		/// </summary>
		public System.Data.OleDb.OleDbParameter sysPar
		{
			get{return this._sysPar;}
		}
		#endregion

		//------------------------------------------------------------------------
		//
		//			事务函数
		//
		//------------------------------------------------------------------------
		#region  事务函数
		/// <summary>
		/// 启动事务
		/// </summary>
		public void BeginTrans()
		{
			// Transaction state lives inside ado, so BeginTrans, Commit and Rollback must be
			// called on this same instance to act on one transaction.
			ado.BeginTrans();
		}

		/// <summary>
		/// 提交事务
		/// </summary>
		public void Commit()
		{
			ado.Commit();
		}

		/// <summary>
		/// 回滚事务
		/// </summary>
		public void Rollback()
		{
			ado.Rollback();
		}

		/// <summary>
		/// 事务是否成功
		/// </summary>
		/// <returns></returns>
		public bool IsSuccessTrans 
		{
			get{return ado.IsSuccessTrans;}
		}

		#endregion

		//------------------------------------------------------------------------
		//
		//			常规SQL操作函数
		//
		//------------------------------------------------------------------------
		#region 常规SQL操作函数

		public int ExeSql(string strSQL)
		{						
			// Returns whatever count ado.ExeSql produces, run on the stored connection.
			return ado.ExeSql(strSQL, this._sysConn);
		}

		public void Close()
		{
			// Every exception raised while closing is swallowed by the empty catch, so Close never
			// reports failure.
			try
			{
				// Closing is skipped when the connection is not open, so calling Close on an
				// unopened connection does not throw here.
				if (this._sysConn.State==System.Data.ConnectionState.Open)
					this._sysConn.Close();
				
				// After this line the connection field is null, so a later ExeSql or
				// GetDataSet(string) hands ado a null connection.
				_sysConn=null;  
				ado.CloseDbConn();
			}
			catch{}
		}

		/// <summary>
		/// 执行SQL语句并返回数据集
		/// </summary>
		/// <param name="strSQL"></param>
		/// <returns></returns>
		public System.Data.DataSet GetDataSet(string strSQL)
		{
			//确保SQL语句
			if (strSQL=="") return null;

			//ado
			return ado.GetDataSet(strSQL, this._sysConn);
		}

		/// <summary>
		/// 执行SQL语句并返回数据集
		/// </summary>
		/// <returns></returns>
		public System.Data.DataSet GetDataSet()
		{
			//ado
			return ado.GetDataSet(this.sysCmd);
		}

		/// <summary>
		/// 执行SQL语句并返回数据集
		/// </summary>
		/// <param name="Command"></param>
		/// <returns></returns>
		public System.Data.DataSet GetDataSet(object Command)
		{
			//ado
			return ado.GetDataSet(Command);
		}		
		#endregion
	}
}
