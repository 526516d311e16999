using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JXC_MIS.MyClass;

namespace Tests
{
	/// <summary>Joins the MIS program as its start does (settings into GlobalData) and reaches its forms' members.</summary>
	public static class Mis
	{
		private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

		static Mis()
		{
			GlobalData.DBServer = ConfigurationManager.AppSettings["ServerName"];
			GlobalData.DBName = ConfigurationManager.AppSettings["Database"];
			GlobalData.DBUserID = ConfigurationManager.AppSettings["UserID"];
			GlobalData.DBPassword = ConfigurationManager.AppSettings["PassWord"];
			GlobalData.Operator = "张三";
			// The local file the build makes beside the program, where the program looks for it.
			File.Copy(Path.Combine(SqlServerFixture.Root, "003_JXCMIS/bin/Debug/net48/TempFile.ljs"), Path.Combine(Application.StartupPath, "TempFile.ljs"), true);
		}

		public static T Get<T>(object owner, string name)
		{
			for (Type t = owner.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(name, Any | BindingFlags.DeclaredOnly);
				if (f != null) return (T)f.GetValue(owner);
				PropertyInfo p = t.GetProperty(name, Any | BindingFlags.DeclaredOnly);
				if (p != null) return (T)p.GetValue(owner);
			}
			throw new MissingMemberException(owner.GetType().Name, name);
		}

		public static object Call(object owner, string name, params object[] args)
		{
			for (Type t = owner.GetType(); t != null; t = t.BaseType)
			{
				MethodInfo m = t.GetMethod(name, Any | BindingFlags.DeclaredOnly);
				if (m != null) return m.Invoke(owner, args);
			}
			throw new MissingMethodException(owner.GetType().Name, name);
		}

		/// <summary>Shows a form and lets its Load run.</summary>
		public static T Open<T>(T form) where T : Form
		{
			form.Show();
			Application.DoEvents();
			return form;
		}

		/// <summary>Shows a tree list form and clicks the node named <paramref name="node"/> under its root.</summary>
		public static T OpenAt<T>(T form, string node) where T : Form
		{
			Open(form);
			TreeView tree = Get<TreeView>(form, "tv_Tree");
			tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == node);
			Call(form, "tv_Tree_Click", tree, EventArgs.Empty);
			return form;
		}

		/// <summary>Starts the main window as the program does: its Load shows the login, answered as 张三.</summary>
		public static JXC_MIS.UserTier.CommonForm.frmMain StartMain()
		{
			var main = new JXC_MIS.UserTier.CommonForm.frmMain();
			Dialogs.Run(() => Open(main), DialogResult.OK, login =>
			{
				Get<ComboBox>(login, "cbo_Operator").Text = "张三";
				Get<TextBox>(login, "txt_PassWord").Text = "123";
				Get<Button>(login, "cmd_OK").PerformClick();
			});
			return main;
		}

		/// <summary>Presses a toolbar button the way a click does.</summary>
		public static void Press(Form form, string tag)
		{
			ToolBar bar = Get<ToolBar>(form, "tbr_Toolbar");
			foreach (ToolBarButton b in bar.Buttons)
				if (b.Tag != null && b.Tag.ToString() == tag)
				{
					Call(form, "tbr_Toolbar_ButtonClick", bar, new ToolBarButtonClickEventArgs(b));
					return;
				}
			throw new ArgumentException("no button " + tag);
		}
	}
}
