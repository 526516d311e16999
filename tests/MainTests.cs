/*
 * Covers login, the main menu and opening forms from it, all through reflection on frmMain and
 * frmLogIn. GlobalData.Operator is static and shared by every test in the collection: Mis sets it
 * at start, the login test clears and then resets it, and later tests assert the value Mis set.
 * StartMain answers the login that the main window's Load shows, so every main-window test begins
 * already logged in.
 */
using System.Linq;
using System.Windows.Forms;
using JXC_MIS.MyClass;
using JXC_MIS.UserTier.CommonForm;
using Xunit;

namespace Tests
{
	/// <summary>Log in, the main menu and opening forms from it.</summary>
	[Collection("database")]
	public class MainTests
	{
		/// <summary>
		/// Returns the login form along with the texts of any message boxes the OK click raised.
		/// </summary>
		private static frmLogIn LogIn(string op, string password, out System.Collections.Generic.List<string> shown)
		{
			var form = Mis.Open(new frmLogIn());
			Mis.Get<ComboBox>(form, "cbo_Operator").Text = op;
			Mis.Get<TextBox>(form, "txt_PassWord").Text = password;
			shown = Dialogs.Run(() => Mis.Get<Button>(form, "cmd_OK").PerformClick());
			return form;
		}

		[Fact]
		public void SeededOperatorLogsInAndWrongPasswordIsRefused()
		{
			System.Collections.Generic.List<string> shown;
			var refused = Mis.Open(new frmLogIn());
			// Clearing the operator first lets the Null assertion prove that a refused login sets
			// nothing.
			GlobalData.Operator = null;
			Mis.Get<ComboBox>(refused, "cbo_Operator").Text = "张三";
			Mis.Get<TextBox>(refused, "txt_PassWord").Text = "wrong";
			shown = Dialogs.Run(() => Mis.Get<Button>(refused, "cmd_OK").PerformClick());
			Assert.Contains(shown, s => s.Contains("密码或用户名错误"));
			Assert.True(refused.Visible);
			Assert.Null(GlobalData.Operator);
			refused.Close();

			// An accepted login raises no box and hides the form; the operator is then set back to
			// the value Mis gives at start, because other tests assert it.
			var accepted = LogIn("李四", "456", out shown);
			Assert.Empty(shown);
			Assert.False(accepted.Visible);
			Assert.Equal("李四", GlobalData.Operator);
			GlobalData.Operator = "张三";
		}

		[Fact]
		public void MenuIsBuiltFromSysProMenuItemWithItsFlags()
		{
			var main = new frmMain();
			// The menu is built on a form that is never shown, so its Load, and with it the login,
			// does not run.
			Mis.Call(main, "MenuRefresh");
			Menu.MenuItemCollection top = main.Menu.MenuItems;
			Assert.Equal(new[] { "【系统】", "【基础信息】", "【销售管理】", "【库存管理】", "【采购管理】", "【质量管理】", "【窗口】" }, top.Cast<MenuItem>().Select(m => m.Text).ToArray());
			MenuItem system = top[0];
			Assert.Equal("菜单编辑器", system.MenuItems[0].Text);
			Assert.False(system.MenuItems.Cast<MenuItem>().Single(m => m.Text == "旧版菜单").Visible);
			// MdiList makes the 【窗口】 menu list the open MDI child windows.
			Assert.True(top.Cast<MenuItem>().Single(m => m.Text == "【窗口】").MdiList);
		}

		[Fact]
		public void MenuCaptionOpensItsFormAsTitledMdiChild()
		{
			var main = Mis.StartMain();
			// A menu caption is enough to open its form; the child is expected to take the caption
			// as its title.
			var opened = Dialogs.Run(() => Mis.Call(main, "SystemClickEvent", "存货档案"));
			Assert.Empty(opened);
			Form child = main.MdiChildren.Single();
			Assert.IsType<JXC_MIS.UserTier.NewForm.frmStore>(child);
			Assert.Equal("存货档案", child.Text);
			child.Close();
			// Opening a child form must leave the logged-in operator as it was.
			Assert.Equal("张三", GlobalData.Operator);
			// An unknown caption is expected to raise a message box, not an exception.
			var shown = Dialogs.Run(() => Mis.Call(main, "SystemClickEvent", "没有这个菜单"));
			Assert.Contains(shown, s => s.Contains("没有找到可运行的窗体"));
			main.Dispose();
		}

		[Fact]
		public void NavigationNodeOpensItsFormWithoutDoublingTheMenu()
		{
			var main = Mis.StartMain();
			TreeView tree = Mis.Get<TreeView>(main, "tre_MainMenu");
			// The path is root, then the 采购管理 node, then its 到货单 child.
			tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "采购管理").Nodes.Cast<TreeNode>().Single(n => n.Text == "到货单");
			Assert.Empty(Dialogs.Run(() => Mis.Call(main, "tre_MainMenu_Click", tree, System.EventArgs.Empty)));
			Assert.IsType<JXC_MIS.UserTier.bps.frmbps_IntoGoods>(main.MdiChildren.Single());
			MenuItem purchase = main.Menu.MenuItems.Cast<MenuItem>().Single(m => m.Text == "【采购管理】");
			// Only visible items are checked, so a hidden item does not count.
			Assert.DoesNotContain("到货单", purchase.MenuItems.Cast<MenuItem>().Where(m => m.Visible).Select(m => m.Text));
			main.Dispose();
		}

		[Fact]
		public void ExitAsksOnceNoKeepsTheProgramAndYesClosesIt()
		{
			var main = Mis.StartMain();
			// Every box is answered 否; Single shows the question was asked once, and the window
			// stays open.
			var shown = Dialogs.Run(() => Mis.Call(main, "SystemClickEvent", "退出"), DialogResult.No, null);
			Assert.Single(shown, s => s.Contains("确定退出本系统吗"));
			Assert.True(main.Visible);
			// A second question (the fault this guards) gets 否, so it fails instead of asking forever.
			shown = Dialogs.Run(() => Mis.Call(main, "SystemClickEvent", "退出"), DialogResult.Yes, null, DialogResult.No);
			Assert.Single(shown, s => s.Contains("确定退出本系统吗"));
			// After 是 the main window is disposed, so the test does not dispose it itself.
			Assert.True(main.IsDisposed);
		}
	}
}
namespace Tests
{
	/// <summary>
	/// Opens each menu entry that names a form and collects every problem before asserting, so one
	/// run reports them all.
	/// </summary>
	[Collection("database")]
	public class MenuFormsTests
	{
		[Fact]
		public void EverySeededMenuFormOpens()
		{
			var main = Mis.StartMain();
			var rows = new JXC_MIS.DataTier.ClsDataBaseAccess().GetDataSet("SELECT fcMenuCaption FROM S_MenuItem WHERE fcLoadFormName <> ''").Tables[0];
			var failures = new System.Collections.Generic.List<string>();
			foreach (System.Data.DataRow row in rows.Rows)
			{
				string caption = row[0].ToString();
				// A modal dialog opened by a menu entry counts as a failure and is closed, so the
				// loop does not block.
				var shown = Dialogs.Run(() => Mis.Call(main, "SystemClickEvent", caption), DialogResult.None, dialog =>
				{
					failures.Add(caption + ": opened " + dialog.GetType().Name);
					dialog.Close();
				});
				// Lets queued window messages run before the open form is checked.
				Application.DoEvents();
				if (shown.Count > 0) failures.Add(caption + ": " + string.Join(" ", shown));
				var receipt = main.MdiChildren.OfType<JXC_MIS.UserTier.BaseForm.frmReceiptBase>().FirstOrDefault();
				// A receipt form counts as built when it has at least 6 header cells and 9 detail
				// columns.
				if (receipt != null && (Mis.Get<TextBox[]>(receipt, "ArrCell").Length < 6 || Mis.Get<ljs.MyFlexGrid>(receipt, "grd_Detail").Cols < 9))
					failures.Add(caption + ": receipt not built");
				// Closing every child keeps the next entry's MdiChildren lookup to its own form.
				foreach (Form child in main.MdiChildren) child.Close();
			}
			main.Dispose();
			Assert.Empty(failures);
		}
	}
}
