/*
 * Keeps process-wide settings in static fields behind static properties: database server, name,
 * user and password, plus operator and login date, all plain strings stored without checks. GetOK
 * returns a fixed check-mark string. Instances carry no state, so every value is shared.
 */
namespace JXC_MIS.MyClass
{
	public class GlobalData
	{
		public static string GetOK
		{
			get
			{
				return m_OK;
			}
		}
		
		public GlobalData()
		{
		}
		private static string m_OK="√";
		private static string m_DBServer; 
		private static string m_DBName;
		private static string m_DBUserID;
		private static string m_DBPWD;
		private static string m_Date;
		private static string m_Operator;
		public static string DBName
		{
			get{return m_DBName;}
			set {m_DBName=value;}
		}
		public static string DBUserID
		{
			get{return m_DBUserID;}
			set {m_DBUserID=value;}
		}
		public static string DBServer
		{
			get{return m_DBServer;}
			set {m_DBServer=value;}
		}
		public static string Operator
		{
			get{return m_Operator;}
			set {m_Operator=value;}
		}
		public static string LoginDate
		{
			get{return m_Date;}
			set {m_Date=value;}
		}
		public static string DBPassword
		{
			get{return m_DBPWD;}
			set {m_DBPWD=value;}
		}
	}
}
