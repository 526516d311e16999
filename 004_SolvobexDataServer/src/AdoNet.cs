/*
 * Wraps SqlClient and OLE DB access behind one object, and the constructor flag picks which of the
 * paired fields (connection, command, adapter, parameter and transaction) the untyped properties
 * and the transaction methods use. A connection string without a PROVIDER keyword is opened as a
 * SqlConnection and any other string as an OleDbConnection. GetDbConn and the typed
 * GetSqlConn/GetOleDbConn overloads store the connection they open and its string, so later
 * parameterless calls can reopen it. ExeSql runs statements through the shared command and clears
 * the success flag when a run returns -1, so a caller runs BeginTrans, then ExeSql calls, then
 * reads IsSuccessTrans to choose Commit or Rollback. Most failures in opening, executing or
 * filling are shown in a warning message box instead of being thrown, and the method then returns
 * -1, null or an empty DataSet.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Solvobex.DataServer
{
	/// <summary>
	/// 封装SqlClient和OleDb的数据库访问类
	/// </summary>
	public class AdoNet
	{	
		#region 字段
		/// <summary>
		/// True selects the SqlClient fields for DbConn, DbAdapter, DbCmd, DbPar, BeginTrans,
		/// Commit, Rollback and ExeSql(string); false selects the OLE DB fields.
		/// </summary>
		private bool m_blnDefaultSqlConnection;
		/// <summary>
		/// Last connection string stored by GetDbConn or by a typed GetSqlConn/GetOleDbConn
		/// overload; the parameterless getters reopen from it when their field is not open.
		/// </summary>
		private string m_strConnectionString;
		/// <summary>
		/// Set to true by BeginTrans and set to false by any ExeSql overload whose run returns -1.
		/// A later successful statement never sets it back, so a single failure marks the whole
		/// transaction.
		/// </summary>
		private bool m_blnTransSuccess;
		/// <summary>
		/// Assigned by BeginTrans and used directly by Commit and Rollback, so those calls must
		/// follow a BeginTrans on the same provider.
		/// </summary>
		private SqlTransaction _SqlTran;
		private OleDbTransaction _OleDbTran;
		/// <summary>
		/// Created up front so the State checks in GetSqlConn(), GetOleDbConn(), ExeSql(string) and
		/// CloseDbConn have an unopened object to test before any connection is made.
		/// </summary>
		private SqlConnection _SqlConn = new SqlConnection();
		private OleDbConnection _OleDbConn = new OleDbConnection();
		private SqlDataAdapter _SqlDtAdpt = new SqlDataAdapter();
		private OleDbDataAdapter _OleDbAdpt = new OleDbDataAdapter();
		/// <summary>
		/// Every ExecuteSql call reuses _SqlCmd and _OleDbCmd, and BeginTrans assigns its
		/// transaction to them, so statements run through ExeSql join that transaction.
		/// </summary>
		private SqlCommand _SqlCmd = new SqlCommand();
		private OleDbCommand _OleDbCmd = new OleDbCommand();
		private SqlParameter _SqlPar = new SqlParameter();
		private OleDbParameter _OleDbPar = new OleDbParameter();
		#endregion

		/// <summary>
		/// 数据库类型
		/// </summary>
		public enum DataBaseType
		{
			/// <summary>
			/// GetOleDbConnection picks the provider string from this value: Jet 3.51, Jet 4.0,
			/// SQLOLEDB, MSDAORA or MSDASQL.
			/// </summary>
			ACCESS97 = 0,
			ACCESS2KX = 1,
			SQLSERVER = 2,
			ORACLE = 3,
			ODBC = 4,
		}

		#region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
		public AdoNet()
		{
			// Without an argument the SqlClient fields are the default.
			m_blnDefaultSqlConnection=true;
		}

		/// <summary>
		/// 构造函数(使用OleDb必须传递参数false)
		/// </summary>
		public AdoNet(bool p_DefaultSqlConnection)
		{
			m_blnDefaultSqlConnection=p_DefaultSqlConnection;
		}
		#endregion

		#region 数据库连接部分
		///<summary>
		/// 获取数据库连接
		/// </summary>
		/// <param name="p_ConnectionString">连接字符串</param>
		public Object GetDbConn(string p_ConnectionString)
		{
			// GetDbConnection decides between SqlConnection and OleDbConnection by the PROVIDER
			// keyword, and the runtime type name then picks which field keeps the result. If the
			// open fails, the unopened object is still stored and its string is still remembered.
			Object objTmpConn; 
			objTmpConn =GetDbConnection(p_ConnectionString);

			if(objTmpConn.GetType().ToString()=="System.Data.SqlClient.SqlConnection")
			{
				_SqlConn=(SqlConnection)objTmpConn;
				m_strConnectionString=p_ConnectionString;
				return objTmpConn;
			}
			else
			{
				_OleDbConn=(OleDbConnection)objTmpConn;
				m_strConnectionString=p_ConnectionString;
				return objTmpConn;
			}
		}

		///<summary>
		/// 获取数据库连接
		/// </summary>
		public Object GetDbConn()
		{
			// Each call opens and stores a new connection built from the remembered string; an
			// empty string returns null.
			if(m_strConnectionString!="")
				return GetDbConn(m_strConnectionString);
			else
				return null;
		}
			
		///<summary>
		/// 获取数据库连接
		/// </summary>
		/// <param name="Computer">计算机名称</param>
		/// <param name="DefaultDataBase">数据库名称</param>
		/// <param name="UserID">用户名</param>
		/// <param name="PWD">口令</param>
		public SqlConnection GetSqlConn(string Computer, string DefaultDataBase, string UserID, string PWD)
		{
			// GetSqlConnection opens the connection with pooling on. The connection's own
			// ConnectionString is then remembered for the parameterless getters.
			_SqlConn=GetSqlConnection(Computer, DefaultDataBase, UserID, PWD);
            m_strConnectionString = _SqlConn.ConnectionString;
			return _SqlConn;
		}

		///<summary>
		/// 获取数据库连接
		/// </summary>
		public SqlConnection GetSqlConn(string p_ConnectionString)
		{
			// A string with PROVIDER is refused, because GetDbConn would return an
			// OleDbConnection, which the cast below cannot hold.
			if(IsSqlConnection(p_ConnectionString))
				return (SqlConnection)GetDbConn(p_ConnectionString);
			else
				throw new Exception("方法GetSqlConn(string)参数含有\"PROVIDER\"或者含有\"SQLOLEDB\"，不能返回SqlConnection");
		}

		///<summary>
		/// 获取数据库连接
		/// </summary>
		public SqlConnection GetSqlConn()
		{
			// Returns the current connection if it is open; otherwise opens a new one from the
			// remembered string.
			if(_SqlConn.State == System.Data.ConnectionState.Open)
				return _SqlConn;
			else if (m_strConnectionString!="")
				return GetSqlConn(m_strConnectionString);
			else
				return null;
		}

		///<summary>
		/// 获取连接，使用时请根据需要修改源代码。
		/// </summary>
		/// <param name="DataBase">数据库类型</param>
		/// <param name="DataSourceOrAccessPath">服务器名Oracle和SQLServer或者是Access文件路径Acecss(完整路径)</param>
		/// <param name="DefaultDataBaseOrAccessDatabasePassword">初始数据库Oracle和SQLServer或者是MDB密码Access</param>
		/// <param name="UserID">数据库用户名</param>
		/// <param name="PWD">数据口令</param>
		public OleDbConnection GetOleDbConn(DataBaseType DataBase, string DataSourceOrAccessPath, string DefaultDataBaseOrAccessDatabasePassword, string UserID, string PWD)
		{
			// The string is read back from the opened connection so that GetOleDbConn() can reopen
			// it later.
			_OleDbConn=GetOleDbConnection(DataBase, DataSourceOrAccessPath, DefaultDataBaseOrAccessDatabasePassword, UserID, PWD);
            m_strConnectionString = _OleDbConn.ConnectionString;
            return _OleDbConn;
		}

		///<summary>
		/// 获取OLEDB连接
		/// </summary>
		public OleDbConnection GetOleDbConn(string p_ConnectionString)
		{
            // Precondition: the string must contain PROVIDER. Without it GetDbConn returns a
            // SqlConnection and this cast throws InvalidCastException.
            return (OleDbConnection)GetDbConn(p_ConnectionString);
		}

		///<summary>
		/// 获取数据库连接
		/// </summary>
		public OleDbConnection GetOleDbConn()
		{
			if(_OleDbConn.State == System.Data.ConnectionState.Open)
				return _OleDbConn;
			else if (m_strConnectionString!="")
				return GetOleDbConn(m_strConnectionString);
			else
				return null;
		}
		
		///<summary>
		/// 关闭数据库连接
		/// </summary>
		public void CloseDbConn()
		{
			// The empty catch discards any exception raised while closing.
			try
			{
				if(_SqlConn.State == System.Data.ConnectionState.Open)
					_SqlConn.Close();
				if(_OleDbConn.State == System.Data.ConnectionState.Open)
					_OleDbConn.Close();
				// The fields get new unopened connections, so GetSqlConn(), GetOleDbConn() and
				// ExeSql(string) open again from the stored connection string.
				_SqlConn=new SqlConnection();
				_OleDbConn=new OleDbConnection();
			}
			catch{}
		}
		#endregion

		#region 事务部分
		/// <summary>
		/// 开始事务
		/// </summary>
		public void	BeginTrans()
		{
			// The success flag is reset at the start of each transaction. The connection must
			// already be open, because BeginTransaction needs an open connection. The transaction
			// goes onto the shared command so that ExecuteSql statements run inside it.
			m_blnTransSuccess=true;
			if(m_blnDefaultSqlConnection)
			{
				_SqlTran=SqlConn.BeginTransaction();
				_SqlCmd.Transaction=_SqlTran;
			}
			else
			{
				_OleDbTran=_OleDbConn.BeginTransaction();
				_OleDbCmd.Transaction=_OleDbTran;
			}
		}

		/// <summary>
		/// 提交事务
		/// </summary>
		public void	 Commit()
		{
			// Uses the transaction of the provider chosen at construction and must follow
			// BeginTrans.
			if(m_blnDefaultSqlConnection)
				_SqlTran.Commit();
			else
				_OleDbTran.Commit();
		}

		/// <summary>
		/// 事务回滚
		/// </summary>
		public void	 Rollback()
		{
			if(m_blnDefaultSqlConnection)
				_SqlTran.Rollback();
			else
				_OleDbTran.Rollback();
		}
		#endregion

		#region 属性部分
		/// <summary>
		/// 默认需要强制类型转换
		/// </summary>
		public object DbConn
		{
			// Returns the field of the provider chosen at construction. The setter casts, so
			// assigning the other provider's type throws InvalidCastException. DbAdapter, DbCmd
			// and DbPar follow the same pattern.
			get
			{
				if(m_blnDefaultSqlConnection)
					return _SqlConn;
				else
					return _OleDbConn;
			}
			set
			{
				if(m_blnDefaultSqlConnection)
					_SqlConn = (SqlConnection)value;
				else
					_OleDbConn = (OleDbConnection)value;
			}
		}

		/// <summary>
		/// 默认需要强制类型转换
		/// </summary>
		public SqlConnection SqlConn
		{
			get{return _SqlConn;}
			set{_SqlConn = value;}
		}

		/// <summary>
		/// 默认需要强制类型转换
		/// </summary>
		public OleDbConnection OleDbConn
		{
			get{return _OleDbConn;}
			set{_OleDbConn = value;}
		}


		/// <summary>
		/// 默认需要强制类型转换
		/// </summary>
		public object DbAdapter
		{
			get
			{
				if(m_blnDefaultSqlConnection)
					return _SqlDtAdpt;
				else
					return _OleDbAdpt;
			}
			set
			{
				if(m_blnDefaultSqlConnection)
					_SqlDtAdpt=(SqlDataAdapter)value;
				else
					_OleDbAdpt=(OleDbDataAdapter)value;
			}
		}

		/// <summary>
		/// 默认需要强制类型转换
		/// </summary>
		public SqlDataAdapter SqlAdapter
		{
			get{return _SqlDtAdpt;}
			set{_SqlDtAdpt=value;}
		}

		/// <summary>
		/// 默认需要强制类型转换
		/// </summary>
		public OleDbDataAdapter OleDbAdapter
		{
			get{return _OleDbAdpt;}
			set{_OleDbAdpt=value;}
		}


		/// <summary>
		/// 默认需要强制类型转换
		/// </summary>
		public object DbCmd
		{
			// Replacing the command here drops the Transaction that BeginTrans set on the old
			// command until BeginTrans runs again.
			get
			{
				if(m_blnDefaultSqlConnection)
					return _SqlCmd;
				else
					return _OleDbCmd;
			}
			set
			{
				if(m_blnDefaultSqlConnection)
					_SqlCmd=(SqlCommand)value;
				else
					_OleDbCmd=(OleDbCommand)value;
			}
		}

		/// <summary>
		/// 默认需要强制类型转换
		/// </summary>
		public SqlCommand SqlCmd
		{
			get{return _SqlCmd;}
			set{_SqlCmd = value;}
		}

		/// <summary>
		/// 默认需要强制类型转换
		/// </summary>
		public OleDbCommand OleDbCmd
		{
			get{return _OleDbCmd;}
			set{_OleDbCmd = value;}
		}


		/// <summary>
		/// 默认需要强制类型转换
		/// </summary>
		public object DbPar
		{
			get
			{
				if(m_blnDefaultSqlConnection)
					return _SqlPar;
				else
					return _OleDbPar;
			}
			set
			{
				if(m_blnDefaultSqlConnection)
					_SqlPar=(SqlParameter)value;
				else
					_OleDbPar=(OleDbParameter)value;
			}
		}

		/// <summary>
		/// 默认需要强制类型转换
		/// </summary>
		public SqlParameter SqlPar
		{
			get{return _SqlPar;}
			set{_SqlPar = value;}
		}

		/// <summary>
		/// 默认需要强制类型转换
		/// </summary>
		public OleDbParameter OleDbPar
		{
			get{return _OleDbPar;}
			set{_OleDbPar = value;}
		}

		/// <summary>
		/// 是否成功
		/// </summary>
		public bool IsSuccessTrans
		{
			// Read after a series of ExeSql calls to choose Commit or Rollback. It stays false
			// after any -1 until the next BeginTrans.
			get{return m_blnTransSuccess;}
		}
		#endregion

		#region 重载方法部分
		/// <summary>
		/// 执行sql语句;若m_blnTransSuccess为真再执行sql语句.
		/// </summary>
		/// <param name="p_CommandText">一般是select,update,insert,delete语句.</param>
		/// <returns>-1——sql语句错误;0——未选中数据;>0——成功执行.</returns>
		public int ExeSql(string p_CommandText,SqlConnection p_SqlConnection)
		{
			// ExecuteSql reports an error as -1, and only that value clears the transaction flag;
			// 0 and positive counts leave the flag unchanged.
			int intReturn;
			intReturn=ExecuteSql(p_CommandText,p_SqlConnection);
			if(intReturn==-1)
				m_blnTransSuccess=false;
			return intReturn;
		}

		/// <summary>
		/// 执行sql语句;若m_blnTransSuccess为真再执行sql语句.
		/// </summary>
		/// <param name="p_CommandText">一般是select,update,insert,delete语句.</param>
		/// <returns>-1——sql语句错误;0——未选中数据;>0——成功执行.</returns>
		public int ExeSql(string p_CommandText,OleDbConnection p_OleDbConnection)
		{
			int intReturn;
			intReturn=ExecuteSql(p_CommandText,p_OleDbConnection);
			if(intReturn==-1)
				m_blnTransSuccess=false;
			return intReturn;
		}

		public int ExeSql(string p_CommandText,Object p_Connection)
		{
			// Dispatch uses the exact runtime type name. Any object that is not a SqlConnection is
			// cast to OleDbConnection, and the cast throws for any other type.
			if(p_Connection.GetType().ToString()=="System.Data.SqlClient.SqlConnection")
				return ExeSql(p_CommandText,(SqlConnection)p_Connection);
			else
				return ExeSql(p_CommandText,(OleDbConnection)p_Connection);
		}

		public int ExeSql(string p_CommandText)
		{
			// Uses the open connection of the provider chosen at construction, or else the
			// parameterless getter, which reopens from the remembered string.
			if (m_blnDefaultSqlConnection)
				if(_SqlConn.State == System.Data.ConnectionState.Open)
					return ExeSql(p_CommandText,_SqlConn);
				else
					return ExeSql(p_CommandText,GetSqlConn());
			else
				if(_OleDbConn.State == System.Data.ConnectionState.Open)
				return ExeSql(p_CommandText,_OleDbConn);
			else
				return ExeSql(p_CommandText,GetOleDbConn());
		}

		/// <summary>
		/// 执行SQL语句
		/// </summary>
		/// <returns>返回受影响的行数。</returns>
		public static int ExeSql(string strSQL,string ConnectionString)
		{
			// Runs one statement on its own connection, opened and closed inside this call, so it
			// never joins an instance's transaction or uses the shared command. It always runs as
			// text, even for statements that ExecuteSql would send as stored procedures. It
			// returns ExecuteNonQuery's count, or -1 after an error shown in a message box.
			int iRets=-1;
			string strMsg="";
			SqlCommand sqlCmd	= new SqlCommand();
			OleDbCommand oledbCmd = new OleDbCommand();
			try
			{
				// A connection string counts as SQL Server when it has no PROVIDER keyword, as in
				// IsSqlConnection; SqlConnection refuses the keyword, so "Provider=SQLOLEDB"
				// strings go through OLE DB.
				if (ConnectionString.ToUpper().IndexOf("PROVIDER")<0)
				{   //SQL Server
					sqlCmd.Connection = new SqlConnection();
					sqlCmd.Connection.ConnectionString=ConnectionString;
					sqlCmd.Connection.Open();
					sqlCmd.CommandText = strSQL;
					sqlCmd.CommandType = System.Data.CommandType.Text;
					iRets = sqlCmd.ExecuteNonQuery();
					sqlCmd.Connection.Close();
				} 
				else
				{
					oledbCmd.Connection= new OleDbConnection();
					oledbCmd.Connection.ConnectionString=ConnectionString;
					oledbCmd.Connection.Open();
					oledbCmd.CommandText=strSQL;
					oledbCmd.CommandType=System.Data.CommandType.Text;
					iRets=oledbCmd.ExecuteNonQuery();
					oledbCmd.Connection.Close();
				}
			}
			catch(Exception e)
			{
				strMsg="错误提示：更新数据库失败！\n"+e.Message;
			}
			finally
			{
				if(strMsg!="")
					MessageBox.Show(strMsg,"提示",MessageBoxButtons.OK ,MessageBoxIcon.Warning );
				sqlCmd	= null;
				oledbCmd = null;																														 
			}
			return iRets;

		}

		
		#endregion
		
		#region 数据连接用过程
		/// <summary>
		/// 获取数据库连接
		/// </summary>
		public Object GetDbConnection(string strConnectionString)
		{
			// Both objects are created, but only the one that matches the provider test is opened
			// and returned. If the open fails, the warning is shown and the unopened object is
			// still returned, so callers must check State.
			bool blnSqlConnection;
			SqlConnection objSqlConn = new SqlConnection();
			OleDbConnection objOleDbConn= new OleDbConnection();
			
			//blnSqlConnection值取决于strConnectionString不包含"PROVIDER",如果含有"PROVIDER"都将返回False
			blnSqlConnection=IsSqlConnection(strConnectionString);
			try
			{
				if(blnSqlConnection)
				{	//SQL Server
					objSqlConn.ConnectionString = strConnectionString;						
					objSqlConn.Open();
				}
				else
				{
					objOleDbConn.ConnectionString= strConnectionString;
					objOleDbConn.Open();			
				}
			}
			catch(Exception e)
			{
				MessageBox.Show("错误提示：数据库打开失败，请与管理员联系！\n详细信息："+e.Message,"提示",MessageBoxButtons.OK ,MessageBoxIcon.Warning );
			}
		
			if(blnSqlConnection) return objSqlConn;
			else	return objOleDbConn;
		}

		/// <summary>
		/// 获取数据库连接信息。
		/// </summary>
		/// <param name="strComputer">计算机名字</param>
		/// <param name="strDefaultDataBase">连接数据库名字</param>
		/// <param name="strUserID">用户名</param>
		/// <param name="strPWD">用户口令</param>
		/// <returns>返回数据库连接。</returns>
		public SqlConnection GetSqlConnection(string strComputer,string strDefaultDataBase,string strUserID,string strPWD)
		{
			string strConnectionString;
			// Min Pool Size = 1 asks the pool to keep at least one connection for this string.
			SqlConnection objSqlConn = new SqlConnection();
			//SQL Server
			strConnectionString ="Data Source="+strComputer+";Initial Catalog="+strDefaultDataBase
				+";Pooling = true;Min Pool Size = 1;User ID="+strUserID+";Password="+strPWD;
			try
			{
				objSqlConn.ConnectionString = strConnectionString;						
				objSqlConn.Open();
			}
			catch(Exception e)
			{
				MessageBox.Show("错误提示：数据库打开失败，请与管理员联系！\n详细信息："+e.Message,"提示",MessageBoxButtons.OK ,MessageBoxIcon.Warning );
				// Unlike GetDbConnection, this method returns null when the open fails.
				objSqlConn= null;
			}
			
			return objSqlConn;
		}	

		public OleDbConnection GetOleDbConnection(DataBaseType DataBase,  string StrDataSourceOrAccessPath,string strDefaultDataBaseOrAccessDatabasePassword,string strUserID, string strPWD)
		{
			string strConnectionString ="";
			OleDbConnection objOleDbConn= new OleDbConnection();
			
			// The middle argument is the Jet database password for the two Access types and the
			// initial catalog for SQLOLEDB; Oracle and ODBC ignore it. Example: ACCESS2KX with a
			// file path builds a Jet 4.0 string whose Data Source is that path. A value outside
			// the enum leaves the string empty, and Open then fails into the catch.
			switch(DataBase)
			{
				case DataBaseType.ACCESS97:
					// Access97
					strConnectionString ="Provider=Microsoft.Jet.OLEDB.3.51;Password="+strPWD+";User ID="+
						strUserID+";Data Source="+StrDataSourceOrAccessPath+";Jet OLEDB:Database Password="+strDefaultDataBaseOrAccessDatabasePassword;
					break;
				case DataBaseType.ACCESS2KX:
					// Access2000 or 2003
					strConnectionString ="Provider=Microsoft.Jet.OLEDB.4.0;Password="+strPWD+";User ID="+
						strUserID+";Data Source="+StrDataSourceOrAccessPath+";Jet OLEDB:Database Password="+strDefaultDataBaseOrAccessDatabasePassword;
					break;
				case DataBaseType.SQLSERVER:
					// SQL Server
					strConnectionString = "Provider=SQLOLEDB.1;Password="+strPWD+";User ID="+strUserID+";Data Source="+
						StrDataSourceOrAccessPath+";Initial Catalog="+strDefaultDataBaseOrAccessDatabasePassword+";Persist Security Info=True";
					break;
				case DataBaseType.ORACLE:
					// Oracle
					strConnectionString ="Provider=MSDAORA.1;Password="+strPWD+";User ID="+strUserID+";Data Source="+
						StrDataSourceOrAccessPath+";Persist Security Info=True";
					break;
				case DataBaseType.ODBC:
					// ODBC 
					strConnectionString  = "Provider=MSDASQL;DSN="+StrDataSourceOrAccessPath+";UID="+strUserID+";PWD="+strPWD;
					break;
			}
			
			try
			{
				objOleDbConn.ConnectionString=strConnectionString;
				objOleDbConn.Open();
			}
			catch(Exception e)
			{
				MessageBox.Show("错误提示：数据库打开失败，请与管理员联系！\n详细信息："+e.Message,"提示",MessageBoxButtons.OK ,MessageBoxIcon.Warning );
				// Returns null on failure, as GetSqlConnection does.
				objOleDbConn= null;
			}

			return objOleDbConn;
		}
		#endregion

		#region 数据执行过程
		/// <summary>
		/// 执行无参数的SQL
		/// </summary>
		/// <param name="strSQL">需要执行的SQL语句</param>
		/// <param name="Connection">数据库连接</param>
		/// <returns>返回值：整数类型。>0说明操作成功，-1看提示信息。</returns>
		public int ExecuteSql(string strSQL,Object Connection)
		{
			string strSelect;
			int iRets=-1;	//iRets返回执行结果是否成功及获取数据确认
			string strMsg="";

			//判断strSQL的操作是"DELETE","INSERT","UPDATE"时按SQL文本执行，否则按存储过程执行
			strSelect=(strSQL.Length>=6?strSQL.Substring(0,6):strSQL).ToUpper();
			bool blnExecute;
			if ((strSelect!="DELETE") && (strSelect!="INSERT") && (strSelect!="UPDATE"))
				blnExecute = true;		
			else
				blnExecute=false;
			
			//检查连接是否规范
			if((Connection.GetType().ToString()!="System.Data.SqlClient.SqlConnection")&&(Connection.GetType().ToString()!="System.Data.OleDb.OleDbConnection"))
			{
				throw new Exception("方法ExecuteSql(string,object)第二参数\n必须是类型为System.Data.SqlClient.SqlConnection或者\nSystem.Data.OleDb.OleDbConnection的数据库连接对象。");
			}
			try
			{
				//如果是SqlConnection 数据库连接
				if(Connection.GetType().ToString()=="System.Data.SqlClient.SqlConnection")
				{
					// The shared command receives the connection on every call and keeps any
					// Transaction that BeginTrans assigned. A closed connection returns -1 with no
					// message, and ExeSql then clears the transaction flag.
					_SqlCmd.Connection=(SqlConnection)Connection;
					//判断数据库是否连接成功
					if(_SqlCmd.Connection.State !=  System.Data.ConnectionState.Open)
						return -1;

					_SqlCmd.CommandText = strSQL;
					if (blnExecute)
						_SqlCmd.CommandType =System.Data.CommandType.StoredProcedure;
					else
						_SqlCmd.CommandType = System.Data.CommandType.Text;
					
					iRets = Math.Max(_SqlCmd.ExecuteNonQuery(),0);
				}

				//如果是OleDbConnection 数据库连接
				else if(Connection.GetType().ToString()=="System.Data.OleDb.OleDbConnection")
				{
					_OleDbCmd.Connection=(OleDbConnection)Connection;
					if(_OleDbCmd.Connection.State != System.Data.ConnectionState.Open)
						return -1;
					
					_OleDbCmd.CommandText = strSQL;
					if (blnExecute)
						_OleDbCmd.CommandType = System.Data.CommandType.StoredProcedure;
					else
						_OleDbCmd.CommandType = System.Data.CommandType.Text;
					
					iRets = Math.Max(_OleDbCmd.ExecuteNonQuery(),0);
				}
			}
			catch(Exception e)
			{
				strMsg="错误提示：更新数据库失败！\n"+e.Message;
			}
			finally
			{
				if(strMsg!="")
					MessageBox.Show(strMsg,"提示",MessageBoxButtons.OK ,MessageBoxIcon.Warning );
			}
			// Stays -1 on error. ExecuteNonQuery's own -1 on success (no rows counted, as with
			// SET NOCOUNT ON) is returned as 0.
			return iRets;
		}

		/// <summary>
		/// 判断数据库类型 private bool IsSqlConnection(string strConnectionString)
		/// </summary>
		private bool IsSqlConnection(string strConnectionString)
		{
			// Example: "Data Source=.;Initial Catalog=X" has no PROVIDER and returns true;
			// "Provider=SQLOLEDB.1;..." returns false, and so does an empty string. This is a
			// substring search, so PROVIDER anywhere in the string counts, even inside a value.
			if(strConnectionString.Length>0)
			{
				//如果不含有大小字母"Provider"就认为是SQL Connection
				if(strConnectionString.ToUpper().IndexOf("PROVIDER")<0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			else
				return false;
		}

		#endregion
		
		#region 获取数据集
		/// <summary>
		/// 通过SQLCommand|OleDbCommand获取数据集。
		/// </summary>
		/// <returns>DataSet类型</returns>
		public DataSet GetDataSet(Object Command)
		{
			// Fills a new DataSet from a command that already carries its connection, text and any
			// transaction. Fill opens a closed connection itself and closes it afterwards. On an
			// error the DataSet comes back empty rather than null.
			string strMsg="";
			DataSet objDataSet = new DataSet();
			SqlDataAdapter objSqlDataAdapter= new SqlDataAdapter();
			OleDbDataAdapter objOleDbDataAdapter = new OleDbDataAdapter();

			//检查Command是否规范
			if((Command.GetType().ToString()!="System.Data.SqlClient.SqlCommand")&&(Command.GetType().ToString()!="System.Data.OleDb.OleDbCommand"))
			{
				throw new Exception("方法GetDataSet(object)第一参数\n必须是类型为System.Data.SqlClient.SqlCommand或者\nSystem.Data.OleDb.OleCommand的数据库连接对象。");
			}

			try
			{
				//如果是SqlConnection 数据库操作
				if(Command.GetType().ToString()=="System.Data.SqlClient.SqlCommand")
				{
					objSqlDataAdapter.SelectCommand=(SqlCommand)Command;
					objSqlDataAdapter.Fill(objDataSet);
				
				}
				else if(Command.GetType().ToString()=="System.Data.OleDb.OleDbCommand")
				{
					//如果是OleDbConnection 数据库连接
					objOleDbDataAdapter.SelectCommand = (OleDbCommand)Command;
					objOleDbDataAdapter.Fill(objDataSet);
				}
			}
			catch(Exception e)
			{
				strMsg="错误提示：获取数据信息失败！\n"+e.Message;
			}
			finally
			{
				if(strMsg!="")
					MessageBox.Show(strMsg,"提示",MessageBoxButtons.OK ,MessageBoxIcon.Warning );
				objSqlDataAdapter		= null;		
				objOleDbDataAdapter	= null;
			}
			return objDataSet; 
		}

		/// <summary>
		/// 此方法是上个方法的重载，这样就可以不先定义一个Command也可获取数据集。
		/// </summary>
		/// <param name="strSQL">SQL查询语句</param>
		/// <param name="Connection">数据库连接对象</param>
		/// <returns>返回执行SQL结果集。</returns>
		public DataSet GetDataSet(string strSQL,Object Connection)
		{
			string strSelect;
			string strMsg="";

			//判断strSQL的操作不是"SELECT"时确认把相应的commandtype属性=4
			strSelect=(strSQL.Length>=6?strSQL.Substring(0,6):strSQL).ToUpper();
			bool blnExecute;
			if (strSelect=="SELECT")
				blnExecute = false;
			else
				blnExecute=true;
			
			DataSet objDataSet = new DataSet();
			SqlCommand objSqlCommand= new SqlCommand();
			OleDbCommand objOleDbCommand = new OleDbCommand();
			SqlDataAdapter objSqlDataAdapter= new SqlDataAdapter();
			OleDbDataAdapter objOleDbDataAdapter = new OleDbDataAdapter();
			
			//检查连接是否规范
			if((Connection.GetType().ToString()!="System.Data.SqlClient.SqlConnection")&&(Connection.GetType().ToString()!="System.Data.OleDb.OleDbConnection"))
			{
				throw new Exception("方法ExecuteSql(string,object)第二参数\n必须是类型为System.Data.SqlClient.SqlConnection或者\nSystem.Data.OleDb.OleDbConnection的数据库连接对象。");
			}
			try
			{
				//如果是SqlConnection 数据库连接
				if(Connection.GetType().ToString()=="System.Data.SqlClient.SqlConnection")
				{
					objSqlDataAdapter.SelectCommand=objSqlCommand;
					objSqlCommand.Connection=(SqlConnection)Connection;
					//判断数据库是否连接成功
					if(objSqlCommand.Connection.State !=  System.Data.ConnectionState.Open)
						return null;

					objSqlCommand.CommandText = strSQL;
					if (blnExecute)
						objSqlCommand.CommandType =System.Data.CommandType.StoredProcedure;
					else
						objSqlCommand.CommandType = System.Data.CommandType.Text;
					
					// Joins the pending transaction of this connection, which SqlClient requires.
					if(_SqlTran!=null && _SqlTran.Connection==objSqlCommand.Connection)
						objSqlCommand.Transaction=_SqlTran;
					objSqlDataAdapter.Fill(objDataSet);
				} 

					//如果是OleDbConnection 数据库连接
				else if(Connection.GetType().ToString()=="System.Data.OleDb.OleDbConnection")
				{
					objOleDbDataAdapter.SelectCommand=objOleDbCommand;
					objOleDbCommand.Connection=(OleDbConnection)Connection;
					if(objOleDbCommand.Connection.State !=  System.Data.ConnectionState.Open)
						return null;

					objOleDbCommand.CommandText = strSQL;
					if (blnExecute)
						objOleDbCommand.CommandType =System.Data.CommandType.StoredProcedure;
					else
						objOleDbCommand.CommandType = System.Data.CommandType.Text;
					
					objOleDbDataAdapter.Fill(objDataSet);
				}
			}
			catch(Exception e)
			{
				strMsg="错误提示：获取数据信息失败！\n"+e.Message;
			}
			finally
			{
				if(strMsg!="")
					MessageBox.Show(strMsg,"提示",MessageBoxButtons.OK ,MessageBoxIcon.Warning );
				objSqlCommand			=null;		
				objOleDbCommand		=null;
				objSqlDataAdapter		=null;		
				objOleDbDataAdapter	=null;
			}
			return objDataSet;
		}

		#endregion
	}
}
