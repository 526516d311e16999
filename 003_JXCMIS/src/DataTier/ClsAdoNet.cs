/*
 * Wraps ADO.NET access to SQL Server through SqlClient, or to other sources through OLE DB, and
 * keeps one connection, command, adapter, parameter and transaction of each kind in fields that
 * its methods share. A connection string without the PROVIDER keyword is routed to SqlClient. The
 * GetDbConn, GetSqlConn and GetOleDbConn overloads open a connection, store it and save its
 * string, so the parameterless getters and ExeSql(string) can reopen it later. The constructor
 * flag selects the side used by BeginTrans, Commit, Rollback, the object-typed properties and
 * ExeSql(string). Most failures show a Windows Forms message box and come back as -1, null or an
 * unopened connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
namespace JXC_MIS.DataTier
{
    /// <summary>
    /// Instances keep state between calls. BeginTrans must run on an open connection before Commit
    /// or Rollback. Statements sent through the instance ExeSql overloads share the command that
    /// carries the transaction, and each -1 they return clears IsSuccessTrans, which callers can
    /// read before choosing Commit or Rollback.
    /// </summary>
    public class ClsAdoNet
    {
        /// <summary>
        /// Defaults to the SQL Server side, so BeginTrans, the object-typed properties and
        /// ExeSql(string) use the SqlClient fields.
        /// </summary>
        public ClsAdoNet()
        {
            m_blnDefaultSqlConnection = true;
        }
        /// <summary>
        /// Passing false makes the transaction methods, the object-typed properties and
        /// ExeSql(string) use the OLE DB fields instead; nothing else changes the flag afterwards.
        /// </summary>
        public ClsAdoNet(bool p_DefaultSqlConnection)
        {
            m_blnDefaultSqlConnection = p_DefaultSqlConnection;
        }
        private bool m_blnDefaultSqlConnection;//是否缺省使用Sql Server连接
        /// <summary>
        /// Both connections start as unopened objects rather than null, so the State checks in
        /// GetSqlConn(), GetOleDbConn() and ExeSql(string) work before any connection has been
        /// fetched.
        /// </summary>
        private SqlConnection _SqlConn = new SqlConnection();
        private OleDbConnection _OleDbConn = new OleDbConnection();
        /// <summary>
        /// Set by the GetDbConn, GetSqlConn and GetOleDbConn overloads; the parameterless getters
        /// reopen from it when the stored connection is not open.
        /// </summary>
        private string m_strConnectionString;
        /// <summary>
        /// Set to true by BeginTrans and to false whenever an instance ExeSql overload gets -1; it
        /// starts as false and nothing else resets it.
        /// </summary>
        private bool m_blnTransSuccess;
        /// <summary>
        /// Created by BeginTrans and never cleared, so after Commit or Rollback it still refers to
        /// the finished transaction, whose Connection is then null; GetDataSet compares that
        /// Connection to decide whether a query joins it.
        /// </summary>
        private SqlTransaction _SqlTran;
        /// <summary>
        /// Created by BeginTrans on the OLE DB side and attached only to the shared _OleDbCmd.
        /// </summary>
        private OleDbTransaction _OleDbTran;
        private SqlDataAdapter _SqlDtAdpt = new SqlDataAdapter();
        private OleDbDataAdapter _OleDbAdpt = new OleDbDataAdapter();
        /// <summary>
        /// Shared by ExecuteSql and BeginTrans: its Transaction and any Parameters added through
        /// SqlCmd or DbCmd stay on it between calls, so each later ExecuteSql on the SQL side runs
        /// with them.
        /// </summary>
        private SqlCommand _SqlCmd = new SqlCommand(); //创建新SqlCommand对象
        private OleDbCommand _OleDbCmd = new OleDbCommand();
        //新建一SqlParameter对象
        private SqlParameter _SqlPar = new SqlParameter();
        private OleDbParameter _OleDbPar = new OleDbParameter();


        #region"数据库连接"
        //GetDbConn 方法获取一个与连接字符串匹配的数据库连接对象,返回的类型为object
        public object GetDbConn(string p_ConnectionString)
        {
            object objTmpConn;
            objTmpConn = GetDbConnection(p_ConnectionString);
            // The exact runtime type name decides which field receives the connection.
            // GetDbConnection returns an unopened object when opening fails, so even then the
            // string is saved and the connection stored, and callers have to check State.
            if (objTmpConn.GetType().ToString() == "System.Data.SqlClient.SqlConnection")
            {
                _SqlConn = (SqlConnection)objTmpConn;
                m_strConnectionString = p_ConnectionString;
                return _SqlConn;
            }
            else
            {
                // GetDbConnection only produces the two connection types, so any result that is
                // not a SqlConnection holds an OleDbConnection here.
                _OleDbConn = (OleDbConnection)objTmpConn;
                m_strConnectionString = p_ConnectionString;
                return _OleDbConn;
            }
        }
        //GetDbConn 方法按已保存的连接字符串获取数据库连接对象,返回的类型为object
        public object GetDbConn()
        {
            // With nothing saved it returns null instead of trying to open an empty connection
            // string.
            if (!string.IsNullOrEmpty(m_strConnectionString))
                return GetDbConn(m_strConnectionString);
            else
                return null;
        }
        //GetSqlConn 方法按服务器、数据库、用户名和密码获取Sql Server数据库连接，返回类型为SqlConnection
        public SqlConnection GetSqlConn(string Computer, string DefaultDataBase, string UserID, string PWD)
        {
            try
            {
                // GetSqlConnection returns null on a failed open; reading its ConnectionString
                // then throws, and the catch returns null while leaving m_strConnectionString as
                // it was.
                _SqlConn = GetSqlConnection(Computer, DefaultDataBase, UserID, PWD);
                m_strConnectionString = _SqlConn.ConnectionString;
                return _SqlConn;
            }
            catch
            {
                return null;
            }
        }
        //GetSqlConn 方法获取一个与 strConnectionString相匹配的Sql SErver数据库连接
        public SqlConnection GetSqlConn(string p_ConnectionString)
        {
            // IsSqlConnection only searches for PROVIDER, case-insensitively, and an empty string
            // also fails it, so both cases throw here. Example: "Data Source=.;Initial Catalog=db"
            // passes, "Provider=SQLOLEDB;..." throws.
            if (IsSqlConnection(p_ConnectionString))
                return (SqlConnection)GetDbConn(p_ConnectionString);
            else
                throw new Exception("方法GetSqlConn(string)参数含有\"PROVIDER\"或者含有\"SQLOLEDB\"，不能返回SqlConnection");
        }
        /// <summary>
        /// 返回已打开的Sql Server连接对象，否则按已保存的连接字符串重新获取。
        /// </summary>
        /// <returns></returns>
        public SqlConnection GetSqlConn()
        {
            // A closed stored connection is replaced by a newly opened one from the saved string;
            // if that string holds PROVIDER, GetSqlConn(string) throws instead of returning null.
            if (_SqlConn.State == ConnectionState.Open)
                return _SqlConn;
            else
                if (!string.IsNullOrEmpty(m_strConnectionString))
                return GetSqlConn(m_strConnectionString);
            else
                return null;
        }

        /// <summary>
        /// 获取一个OleDb数据库连接
        /// </summary>
        /// <param name="DataBase">数据库类型： Access97, Access2000, Sql Server, Orale, ODBC</param>
        /// <param name="DataSourceOrAccessPath">数据库位置或访问路径。</param>
        /// <param name="DefaultDataBaseOrAccessDatabasePassword">缺省数据库或者访问数据库密码。</param>
        /// <param name="UserID">数据库用户名。</param>
        /// <param name="PWD">数据库访问密码。</param>
        /// <returns></returns>
        public OleDbConnection GetOleDbConn(DataBaseType DataBase, string DataSourceOrAccessPath,
            string DefaultDataBaseOrAccessDatabasePassword, string UserID, string PWD)
        {
            // For both Access types the third argument is the Jet database password, for SQLSERVER
            // it is the catalog, and ORACLE and ODBC ignore it; GetOleDbConnection builds the
            // string.
            _OleDbConn = GetOleDbConnection(DataBase, DataSourceOrAccessPath, DefaultDataBaseOrAccessDatabasePassword,
                UserID, PWD);
            m_strConnectionString = _OleDbConn.ConnectionString;
            return _OleDbConn;
        }
        /// <summary>
        /// 根据输入的枚举参数(0,1,2,3,4),返回数据库的类型。0，为 Access 97；1，为 Access 2000；2，为 Sql Server. 3，为Oracle；4，为ODBC。
        /// </summary>
        /// <param name="db">数字</param>
        /// <returns>数据库的类型</returns>
        public DataBaseType GetDataBaseType(int db)
        {
            // The numbers match the enum's declared values, so 0 to 4 map one to one; any other
            // value, such as 7 or -1, falls back to ACCESS2KX.
            switch (db)
            {
				case 0:
					return DataBaseType.ACCESS97;
				case 1:
					return DataBaseType.ACCESS2KX;
                case 2:
                    return DataBaseType.SQLSERVER;
                case 3:
                    return DataBaseType.ORACLE;
                case 4:
                    return DataBaseType.ODBC;
                default:
                    return DataBaseType.ACCESS2KX;
            }
        }

        //GetOleDbConn 方法获取一个与strConnectionString相匹配的数据库连接，返回的类型为OleDbConnection
        public OleDbConnection GetOleDbConn(string p_ConnectionString)
        {
            // A string without PROVIDER makes GetDbConn return a SqlConnection, so this cast
            // throws InvalidCastException; an empty string goes to the OLE DB side and comes back
            // unopened.
            return (OleDbConnection)GetDbConn(p_ConnectionString);
        }
        //GetOleDbConn 方法返回已打开的OleDb连接，否则按已保存的连接字符串重新获取
        public OleDbConnection GetOleDbConn()
        {
            // Reopens from the saved string when the stored connection is not open; if the saved
            // string lacks PROVIDER, the cast in GetOleDbConn(string) throws.
            if (_OleDbConn.State == ConnectionState.Open)
                return _OleDbConn;
            else
                if (!string.IsNullOrEmpty(m_strConnectionString))
                return GetOleDbConn(m_strConnectionString);
            else
                return null;
        }
        //关闭已经打开的数据库连接
        public void CloseDbConn()
        {
            // If either Close throws, the empty catch skips the two replacements, and the old
            // connection objects stay in the fields.
            try
            {
                // Both connections are closed and replaced by new unopened ones, so GetSqlConn(),
                // GetOleDbConn() and ExeSql(string) open again from the saved string.
                if (_SqlConn.State == ConnectionState.Open)
                    _SqlConn.Close();
                if (_OleDbConn.State == ConnectionState.Open)
                    _OleDbConn.Close();
                _SqlConn = new SqlConnection();
                _OleDbConn = new OleDbConnection();
            }
            catch
            {
            }
        }
        //开始一个交易
        public void BeginTrans()
        {
            // The flag is reset at the start of each transaction, so a failure recorded before
            // BeginTrans does not carry over into it.
            m_blnTransSuccess = true;
            if (m_blnDefaultSqlConnection)
            {
                // BeginTransaction needs an open connection. Attaching the transaction to the
                // shared _SqlCmd is what makes later ExecuteSql calls on the SQL side run inside
                // it, because SqlClient refuses commands that do not carry the pending transaction
                // of their connection.
                _SqlTran = SqlConn.BeginTransaction();
                _SqlCmd.Transaction = _SqlTran;
            }
            else
            {
                // The OLE DB side uses the connection field directly, so that connection must
                // already be open, for instance through GetOleDbConn.
                _OleDbTran = _OleDbConn.BeginTransaction();
                _OleDbCmd.Transaction = _OleDbTran;
            }
        }
        //提交交易的更新
        public void Commit()
        {
            // Commit does not consult IsSuccessTrans, so the caller has to read it first. Without
            // a prior BeginTrans the transaction field is null and this throws
            // NullReferenceException.
            if (m_blnDefaultSqlConnection)
                _SqlTran.Commit();
            else
                _OleDbTran.Commit();
        }
        //回滚交易的更新
        public void Rollback()
        {
            // Uses the same flag as BeginTrans to pick the side. The flag is set only in the
            // constructors, so both methods always act on the same kind of transaction.
            if (m_blnDefaultSqlConnection)
                _SqlTran.Rollback();
            else
                _OleDbTran.Rollback();
        }
        #endregion
        #region"变量"
        //获取并设置数据库连接属性
        public object DbConn
        {
            get
            {
                if (m_blnDefaultSqlConnection)
                    return _SqlConn;
                else
                    return _OleDbConn;
            }
            set
            {
                // The cast throws InvalidCastException when the value belongs to the other
                // provider, because the flag alone picks the target field.
                if (m_blnDefaultSqlConnection)
                    _SqlConn = (SqlConnection)value;
                else
                    _OleDbConn = (OleDbConnection)value;
            }
        }

        //获取并设置数据库连接属性
        public SqlConnection SqlConn
        {
            // Setting this replaces the connection that BeginTrans, GetSqlConn() and
            // ExeSql(string) use but saves no connection string, so a later reopen still uses the
            // old saved string.
            get { return _SqlConn; }
            set { _SqlConn = value; }
        }
        //获取并设置数据库连接属性
        public OleDbConnection OleDbConn
        {
            get { return _OleDbConn; }
            set { _OleDbConn = value; }
        }

        //获取并设置数据适配器属性
        public object DbAdapter
        {
            get
            {
                // Returns the adapter field chosen by the constructor flag; the setter casts the
                // same way DbConn does and throws on the other provider's type.
                if (m_blnDefaultSqlConnection)
                    return _SqlDtAdpt;
                else
                    return _OleDbAdpt;
            }
            set
            {
                if (m_blnDefaultSqlConnection)
                    _SqlDtAdpt = (SqlDataAdapter)value;
                else
                    _OleDbAdpt = (OleDbDataAdapter)value;
            }
        }

        //获取并设置数据适配器属性
        public SqlDataAdapter SqlAdapter
        {
            get { return _SqlDtAdpt; }
            set { _SqlDtAdpt = value; }
        }
        //获取并设置数据适配器属性
        public OleDbDataAdapter OleDbAdapter
        {
            get { return _OleDbAdpt; }
            set { _OleDbAdpt = value; }
        }
        /// <summary>
        /// Exposes the same command objects that ExecuteSql and BeginTrans use, so parameters or
        /// settings added through it apply to the next ExecuteSql call on that side.
        /// </summary>
        public object DbCmd
        {
            get
            {
                if (m_blnDefaultSqlConnection)
                    return _SqlCmd;
                else
                    return _OleDbCmd;
            }
            set
            {
                if (m_blnDefaultSqlConnection)
                    _SqlCmd = (SqlCommand)value;
                else
                    _OleDbCmd = (OleDbCommand)value;
            }
        }
        public SqlCommand SqlCmd
        {
            get { return _SqlCmd; }
            // Replacing the command after BeginTrans drops the link to the transaction, because
            // BeginTrans set it only on the command held at that time.
            set { _SqlCmd = value; }
        }
        public OleDbCommand OleDbCmd
        {
            get { return _OleDbCmd; }
            set { _OleDbCmd = value; }
        }
        public object DbPar
        {
            get
            {
                if (m_blnDefaultSqlConnection)
                    return _SqlPar;
                else
                    return _OleDbPar;
            }
            set
            {
                if (m_blnDefaultSqlConnection)
                    _SqlPar = (SqlParameter)value;
                else
                    _OleDbPar = (OleDbParameter)value;
            }
        }
        public SqlParameter SqlPar
        {
            get { return _SqlPar; }
            set { _SqlPar = value; }
        }
        /// <summary>
        /// OleDB数据库的操作时调用。
        /// </summary>
        public OleDbParameter OleDbPar
        {
            get { return _OleDbPar; }
            set { _OleDbPar = value; }
        }

        //属性，获取交易操作的成功状态。
        public bool IsSuccessTrans
        {
            // True only between BeginTrans and the first instance ExeSql call that returns -1.
            // Calls made directly to ExecuteSql or GetDataSet, or to the static ExeSql, do not
            // change it.
            get { return m_blnTransSuccess; }
        }
        #endregion
        #region"方法"
        //ExeSql 方法
        public int ExeSql(string p_CommandText, SqlConnection p_SqlConnection)
        {
            int i;
            // ExecuteSql returns -1 for a closed connection or for any exception during execution,
            // and otherwise a count of 0 or more, so -1 here marks a failure.
            i = ExecuteSql(p_CommandText, p_SqlConnection);
            if (i == -1)
                m_blnTransSuccess = false;
            return i;
        }
        //ExeSql 方法
        public int ExeSql(string p_CommandText, OleDbConnection p_OleDbConnection)
        {
            int i;
            i = ExecuteSql(p_CommandText, p_OleDbConnection);
            if (i == -1)
                m_blnTransSuccess = false;
            return i;
        }
        //ExeSql 方法
        public int ExeSql(string p_CommandText, object p_Connection)
        {
            // Dispatch goes by exact type name. Anything that is not a SqlConnection is cast to
            // OleDbConnection, so other types throw InvalidCastException and null throws
            // NullReferenceException.
            if (p_Connection.GetType().ToString() == "System.Data.SqlClient.SqlConnection")
                return this.ExeSql(p_CommandText, (SqlConnection)p_Connection);
            else
                return this.ExeSql(p_CommandText, (OleDbConnection)p_Connection);
        }
        //ExeSql 方法
        public int ExeSql(string p_CommandText)
        {
            // An open stored connection is used as it is. Otherwise GetSqlConn() or GetOleDbConn()
            // reopens from the saved string and stores the new connection. When nothing is saved
            // they return null, which makes ExecuteSql throw NullReferenceException at its type
            // check.
            if (m_blnDefaultSqlConnection)
                if (_SqlConn.State == ConnectionState.Open)
                    return this.ExeSql(p_CommandText, _SqlConn);
                else
                    return this.ExeSql(p_CommandText, GetSqlConn());
            else
                if (_OleDbConn.State == ConnectionState.Open)
                return this.ExeSql(p_CommandText, _OleDbConn);
            else
                return this.ExeSql(p_CommandText, GetOleDbConn());
        }

        //static ExeSql 方法
        public static int ExeSql(string strSQL, string ConnectionString)
        {
            // Starts at -1, so any failure returns -1, including a null ConnectionString whose
            // ToUpper throws inside the try. This static path uses no instance fields, so it
            // ignores the constructor flag, any open transaction and IsSuccessTrans.
            int iRets = -1;
            string strMsg = "";
            //Sql Server Command
            SqlCommand sqlCmd = new SqlCommand();
            //OleDb Command
            OleDbCommand oledbCmd = new OleDbCommand();

            try
            {
                // This static path picks SqlClient when the string has no PROVIDER, as
                // IsSqlConnection does; SqlConnection refuses the keyword, so a string such as
                // "Provider=SQLOLEDB;..." goes to OLE DB.
                if (ConnectionString.ToUpper().IndexOf("PROVIDER") < 0)
                {
                    sqlCmd.Connection = new SqlConnection();
                    sqlCmd.Connection.ConnectionString = ConnectionString;
                    sqlCmd.Connection.Open();
                    // Unlike ExecuteSql, no stored-procedure guess is made; the statement is
                    // always sent as plain text.
                    sqlCmd.CommandText = strSQL;
                    sqlCmd.CommandType = CommandType.Text;
                    // The count comes straight from ExecuteNonQuery, so here it can be -1 on
                    // success for statements that report no row count, unlike ExecuteSql's
                    // Math.Max.
                    iRets = sqlCmd.ExecuteNonQuery();
                    sqlCmd.Connection.Close();
                }
                else
                {
                    oledbCmd.Connection = new OleDbConnection();
                    oledbCmd.Connection.ConnectionString = ConnectionString;
                    oledbCmd.Connection.Open();
                    oledbCmd.CommandText = strSQL;
                    oledbCmd.CommandType = CommandType.Text;
                    iRets = oledbCmd.ExecuteNonQuery();
                    oledbCmd.Connection.Close();
                }
            }
            catch (Exception E)
            {
                strMsg = "错误提示：更新数据库失败！\n" + E.Message;
            }
            finally
            {
                if (strMsg != "")
                    System.Windows.Forms.MessageBox.Show(strMsg + "\n" + strSQL, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                sqlCmd = null;
                oledbCmd = null;
            }
            return iRets;
        }

        //GetDbConnection 方法获取一个数据库连接,返回的类型为object
        public object GetDbConnection(string strConnectionString)
        {
            bool blnSqlConnection;
            SqlConnection Sqlconn = new SqlConnection();
            OleDbConnection Oledbconn = new OleDbConnection();
            // An empty string does not count as SqlClient, so it goes to the OLE DB branch, where
            // Open fails and the dialog appears.
            blnSqlConnection = IsSqlConnection(strConnectionString);
            //执行代码
            try
            {
                if (blnSqlConnection)
                {
                    Sqlconn.ConnectionString = strConnectionString;
                    Sqlconn.Open();
                }
                else
                {
                    Oledbconn.ConnectionString = strConnectionString;
                    Oledbconn.Open();
                }
            }
            catch (Exception Ex)
            {
                System.Windows.Forms.MessageBox.Show("错误提示：数据库打开失败，请与管理员联系！\n"
                    + "详细信息：" + Ex.Message, "提示",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            // The connection is returned even when Open failed, still closed, so callers can tell
            // success only by State.
            if (blnSqlConnection)
                return Sqlconn;
            else
                return Oledbconn;
        }
        //GetSqlConnection 方法获取一个Sql Server数据库连接
        public SqlConnection GetSqlConnection(string strComputer, string strDefaultDataBase, string strUserID, string strPWD)
        {
            string strConnectString;
            SqlConnection Sqlconn = new SqlConnection();
            // Example: ("srv", "db", "u", "p") gives Data Source=srv;Initial Catalog=db;Pooling =
            // true;Min Pool Size = 1;User ID=u;Password=p. Min Pool Size = 1 keeps at least one
            // pooled physical connection for this string once it has opened.
            strConnectString = "Data Source=" + strComputer + ";Initial Catalog=" +
                strDefaultDataBase + ";Pooling = true;Min Pool Size = 1;User ID=" +
                strUserID + ";Password=" + strPWD;
            try
            {
                Sqlconn.ConnectionString = strConnectString;
                Sqlconn.Open();
            }
            catch (Exception Ex)
            {
                System.Windows.Forms.MessageBox.Show("错误提示：数据库打开失败，请与管理员联系！\n"
                    + "详细信息：" + Ex.Message, "提示",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                // A failed open is reported to GetSqlConn as null rather than as a closed object,
                // unlike GetDbConnection.
                Sqlconn = null;
            }
            return Sqlconn;
        }
        //GetOleDbConnection 方法获取一个数据库连接,返回的类型为OleDbConnection
        public OleDbConnection GetOleDbConnection(DataBaseType DataBase, string StrDataSourceOrAccessPath,
            string strDefaultDataBaseOrAccessDatabasePassword, string strUserID, string strPWD)
        {
            string strConnectString = "";
            OleDbConnection oledbconn = new OleDbConnection();
            // The third argument changes meaning by type: the Jet database password for both
            // Access cases, Initial Catalog for SQLSERVER, and unused for ORACLE and ODBC. An enum
            // value outside these cases leaves the string empty, so Open fails and null is
            // returned.
            switch (DataBase)
            {
                case DataBaseType.ACCESS97:
                    strConnectString = "Provider=Microsoft.Jet.OLEDB.3.51;Password=" +
                        strPWD + ";User ID=" + strUserID + ";Data Source=" + StrDataSourceOrAccessPath +
                        ";Jet OLEDB:Database Password=" + strDefaultDataBaseOrAccessDatabasePassword;
                    break;
                case DataBaseType.ACCESS2KX:
                    strConnectString = "Provider=Microsoft.Jet.OLEDB.4.0;Password=" +
                        strPWD + ";User ID=" + strUserID + ";Data Source=" + StrDataSourceOrAccessPath +
                        ";Jet OLEDB:Database Password=" + strDefaultDataBaseOrAccessDatabasePassword;
                    break;
                case DataBaseType.SQLSERVER:
                    // Persist Security Info=True keeps the password in ConnectionString after
                    // opening, and GetOleDbConn copies that string into m_strConnectionString for
                    // reopening.
                    strConnectString = "Provider=SQLOLEDB.1;Password=" + strPWD +
                        ";User ID=" + strUserID + ";Data Source=" + StrDataSourceOrAccessPath +
                        ";Initial Catalog=" + strDefaultDataBaseOrAccessDatabasePassword +
                        ";Persist Security Info=True";
                    break;
                case DataBaseType.ORACLE:
                    strConnectString = "Provider=MSDAORA.1;Password=" + strPWD +
                        ";User ID=" + strUserID + ";Data Source=" + StrDataSourceOrAccessPath +
                        ";Persist Security Info=True";
                    break;
                case DataBaseType.ODBC:
                    // OleDbConnection reaches an ODBC data source through the MSDASQL provider.
                    strConnectString = "Provider=MSDASQL;DSN=" + StrDataSourceOrAccessPath + ";UID=" +
                        strUserID + ";PWD=" + strPWD;
                    break;
            }
            try
            {
                oledbconn.ConnectionString = strConnectString;
                oledbconn.Open();
            }
            catch (Exception Ex)
            {
                System.Windows.Forms.MessageBox.Show("错误提示：数据库打开失败，请与管理员联系！\n"
                    + "详细信息：" + Ex.Message, "提示",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                oledbconn = null;
            }
            return oledbconn;
        }
        //执行更新语句或存储过程
        public int ExecuteSql(string strSQL, object Connection)
        {
            string CmdType;
            int i = -1;
            string strMsg = "";

            // The first six characters, uppercased, decide the command type. "update T set a=1"
            // yields UPDATE, "exec p" yields "EXEC P", and "abc" is shorter and yields ABC.
            CmdType = strSQL.Length >= 6 ? strSQL.Substring(0, 6).ToUpper() : strSQL.ToUpper();
            bool blnCmdType;
            // Only statements that start exactly with DELETE, INSERT or UPDATE run as text.
            // Everything else, including SELECT or text with a leading space, is sent as a stored
            // procedure name.
            if (CmdType != "DELETE" && CmdType != "INSERT" && CmdType != "UPDATE")
                blnCmdType = true;
            else
                blnCmdType = false;
            // A null strSQL has already thrown at Length above, and a null Connection throws at
            // this type check; both happen before the try, so neither shows a dialog.
            if (Connection.GetType().ToString() != "System.Data.SqlClient.SqlConnection" && Connection.GetType().ToString() != "System.Data.OleDb.OleDbConnection")
                throw new Exception("方法ExecuteSql(string,object)第二参数\n必须是类型为System.Data.SqlClient.SqlConnection或者\nSystem.Data.OleDb.OleDbConnection的数据库连接对象。");
            try
            {
                if (Connection.GetType().ToString() == "System.Data.SqlClient.SqlConnection")
                {
                    _SqlCmd.Connection = (SqlConnection)Connection;
                    // A closed connection returns -1 at once, with no dialog. The ExeSql wrappers
                    // treat -1 as a failure and clear the transaction flag. ExecuteNonQuery's own
                    // -1, returned on success when no rows are counted, is returned as 0.
                    if (_SqlCmd.Connection.State != ConnectionState.Open)
                        return -1;
                    //存储取传进来的参数
                    _SqlCmd.CommandText = strSQL;
                    if (blnCmdType)
                        _SqlCmd.CommandType = CommandType.StoredProcedure;
                    else
                        _SqlCmd.CommandType = CommandType.Text;
                    i = Math.Max(_SqlCmd.ExecuteNonQuery(), 0);
                }
                else if (Connection.GetType().ToString() == "System.Data.OleDb.OleDbConnection")
                {
                    // Same flow as the SQL branch on the shared OLE DB command, which carries
                    // _OleDbTran when BeginTrans ran on that side.
                    _OleDbCmd.Connection = (OleDbConnection)Connection;
                    if (_OleDbCmd.Connection.State != ConnectionState.Open)
                        return -1;
                    //存储取传进来的参数
                    _OleDbCmd.CommandText = strSQL;
                    if (blnCmdType)
                        _OleDbCmd.CommandType = CommandType.StoredProcedure;
                    else
                        _OleDbCmd.CommandType = CommandType.Text;
                    i = Math.Max(_OleDbCmd.ExecuteNonQuery(), 0);
                }
            }
            catch (Exception E)
            {
                strMsg = "错误提示：更新数据库失败！\n" + E.Message;
            }
            finally
            {
                if (strMsg != "")
                    System.Windows.Forms.MessageBox.Show(strMsg, "提示",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            // i stays -1 when ExecuteNonQuery throws, because the assignment never completes.
            return i;
        }

        //检查数据库连接是否为SQLSERVER
        private bool IsSqlConnection(string strConnectionString)
        {
            // A null string throws NullReferenceException at Length. The search is
            // case-insensitive, so "provider=..." also counts, and the word anywhere in the
            // string, even inside a value, routes it to OLE DB.
            if (strConnectionString.Length <= 0)
                return false;
            else
            {
                bool bln;
                if (strConnectionString.ToUpper().IndexOf("PROVIDER") < 0)
                    bln = true;
                else
                    bln = false;
                return bln;
            }
        }

        /// <summary>
        /// The command must already have its connection set. DataAdapter.Fill opens a closed
        /// connection itself and closes it again, so unlike the string overloads this one works on
        /// a closed connection.
        /// </summary>
        public DataSet GetDataSet(object Command)
        {
            string strMsg = "";
            DataSet ds = new DataSet();
            SqlDataAdapter sqlda = new SqlDataAdapter();
            OleDbDataAdapter olda = new OleDbDataAdapter();
            // Only the exact SqlCommand or OleDbCommand type names pass, and a null Command throws
            // NullReferenceException here.
            if (Command.GetType().ToString() != "System.Data.SqlClient.SqlCommand" && Command.GetType().ToString() != "System.Data.OleDb.OleDbCommand")
                throw new Exception("方法GetDataSet(object)第一参数\n必须是类型为System.Data.SqlClient.SqlCommand或者\nSystem.Data.OleDb.OleCommand的数据库连接对象。");
            try
            {
                if (Command.GetType().ToString() == "System.Data.SqlClient.SqlCommand")
                {
                    // The adapter uses the caller's command as it is, including its CommandType,
                    // parameters and transaction.
                    sqlda.SelectCommand = (SqlCommand)Command;
                    sqlda.Fill(ds);
                }
                else if (Command.GetType().ToString() == "System.Data.OleDb.OleDbCommand")
                {
                    olda.SelectCommand = (OleDbCommand)Command;
                    olda.Fill(ds);
                }
            }
            catch (Exception E)
            {
                strMsg = "错误提示：获取数据信息失败！\n" + E.Message;
            }
            finally
            {
                if (strMsg != "")
                    System.Windows.Forms.MessageBox.Show(strMsg, "提示",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                sqlda = null;
                olda = null;
            }
            // A DataSet is returned even when Fill fails, possibly with no tables, so callers that
            // index Tables[0] can throw; this overload never returns null.
            return ds;
        }
        public System.Data.DataSet GetDataSet(string strSqlOrTableOrView, object Connection)
        {
            return GetDataSet(strSqlOrTableOrView, Connection, System.Data.CommandType.Text);
        }
        /// <summary>
        /// Returns null for a closed connection, but returns a DataSet, possibly without tables,
        /// when Fill throws, so callers can get two different shapes of failure.
        /// </summary>
        public System.Data.DataSet GetDataSet(string strSQL, object Connection, System.Data.CommandType commandType)
        {
            string strMsg = "";
            DataSet ds = new DataSet();

            //创建新SqlCommand对象
            SqlCommand objSqlCommand = new SqlCommand();
            OleDbCommand objOleDbCommand = new OleDbCommand();
            SqlDataAdapter sda = new SqlDataAdapter();
            OleDbDataAdapter oda = new OleDbDataAdapter();
            //检查连接对象类型
            if (Connection.GetType().ToString() != "System.Data.SqlClient.SqlConnection" && Connection.GetType().ToString() != "System.Data.OleDb.OleDbConnection")
                throw new Exception("方法ExecuteSql(string,object)第二参数\n必须是类型为System.Data.SqlClient.SqlConnection或者\nSystem.Data.OleDb.OleDbConnection的数据库连接对象。");

            try
            {
                if (Connection.GetType().ToString() == "System.Data.SqlClient.SqlConnection")
                {
                    sda.SelectCommand = objSqlCommand;
                    objSqlCommand.Connection = (SqlConnection)Connection;
                    // Returning here, before Fill, means this overload never opens a connection
                    // itself.
                    if (objSqlCommand.Connection.State != ConnectionState.Open)
                        return null;
                    //存储取传进来的参数
                    objSqlCommand.CommandText = strSQL;
                    objSqlCommand.CommandType = commandType;
                    // Joins the pending transaction of this connection, which SqlClient requires.
                    if (_SqlTran != null && _SqlTran.Connection == objSqlCommand.Connection)
                        objSqlCommand.Transaction = _SqlTran;
                    // Fill adds one table per result set and leaves the already open connection
                    // open.
                    sda.Fill(ds);
                }
                else if (Connection.GetType().ToString() == "System.Data.OleDb.OleDbConnection")
                {
                    oda.SelectCommand = objOleDbCommand;
                    objOleDbCommand.Connection = (OleDbConnection)Connection;
                    if (objOleDbCommand.Connection.State != ConnectionState.Open)
                        return null;
                    //存储取传进来的参数
                    objOleDbCommand.CommandText = strSQL;
                    objOleDbCommand.CommandType = commandType;
                    oda.Fill(ds);
                }
            }
            catch (Exception E)
            {
                strMsg = "错误提示：获取数据信息失败！\n" + E.Message;
            }
            finally
            {
                if (strMsg != "")
                    System.Windows.Forms.MessageBox.Show(strMsg, "提示",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                objSqlCommand = null;
                objOleDbCommand = null;
                sda = null;
                oda = null;
            }
            return ds;
        }

        #endregion

        /// <summary>
        /// The values match GetDataBaseType's numbers and select the provider string that
        /// GetOleDbConnection builds.
        /// </summary>
        public enum DataBaseType
        {
            ACCESS97 = 0,
            ACCESS2KX = 1,
            SQLSERVER = 2,
            ORACLE = 3,
            ODBC = 4,
        }
    }
}
