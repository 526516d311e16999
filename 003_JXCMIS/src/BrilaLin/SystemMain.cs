/*
 * Program entry point: reads the database server, database name, user and password from the
 * appSettings section of the application config file into the static GlobalData fields, then runs
 * frmMain as the main window.
 */
using System;
using System.Windows.Forms;
using JXC_MIS.UserTier.CommonForm;
using System.Configuration;

namespace BrilaLin
{
    public class SystemMain
    {
		[STAThread]
		static void Main()
		{			
			string serverName = GetKeyValue("ServerName");//获得配置文件中的服务器名称			
			string databaseName = GetKeyValue("Database");//获得配置文件中的数据库名称			
			string userID = GetKeyValue("UserID");//获得配置文件中的用户登录名称			
			string passWord = GetKeyValue("PassWord");//获得配置文件中的登录密码		
			//给公共对象类中的静态变量赋值
			JXC_MIS.MyClass.GlobalData.DBServer     = serverName;
			JXC_MIS.MyClass.GlobalData.DBName       = databaseName; 
			JXC_MIS.MyClass.GlobalData.DBUserID     = userID; 
			JXC_MIS.MyClass.GlobalData.DBPassword   = passWord; 			
			//打开主界面
			System.Windows.Forms.Application.Run(new frmMain() );			 						 													 
		}		
		///<summary>
		///获取配置文件的键值
		///</summary>
		private static string GetKeyValue(string key)
		{
			// A missing key gives "" instead of null, so every GlobalData connection field ends up
			// holding a string.
			string keyValue = ConfigurationSettings.AppSettings[key];
			if( keyValue == null ) keyValue = "";
				return keyValue;
		}
	}
}
