using System;
using System.Drawing;
using System.Windows.Forms;
using JXC_MIS.DataTier;
using JXC_MIS.MyClass;

namespace JXC_MIS.UserTier.BaseForm
{
	/// <summary>
	/// 树形列表窗体（表格为 MyFlexGrid）：左边树，右边上下两个表格，工具条带菜单按钮。
	/// </summary>
	public class frmTreeFlexGrid : System.Windows.Forms.Form
	{
		protected System.Windows.Forms.ToolBar tbr_Toolbar;
		protected System.Windows.Forms.ToolBarButton t_s4, t_Menu, t_new, t_Refresh, t_Find, t_Cancel, t_Preview, t_Print, t_Exit;
		protected System.Windows.Forms.ContextMenu ctm_Menu;
		protected System.Windows.Forms.ImageList img_ImageList;
		protected System.Windows.Forms.StatusBar sbr_StatusBar;
		protected System.Windows.Forms.Panel panel1, pnl_Filter;
		protected System.Windows.Forms.TreeView tv_Tree;
		protected System.Windows.Forms.Splitter spt_V, spt_H;
		protected ljs.MyFlexGrid grd_Top, grd_Bottom;
		protected System.Windows.Forms.DataGrid grd_Filter;
		protected System.Windows.Forms.Button cmd_Cancel, cmd_ExeQuery;
		protected System.Windows.Forms.ComboBox cbo_SetupName;
		protected ClsInitData GridDataDisplay = new ClsInitData();

		public frmTreeFlexGrid()
		{
			img_ImageList = new ImageList();
			ctm_Menu = new ContextMenu();
			tbr_Toolbar = new ToolBar { Dock = DockStyle.Top, ButtonSize = new Size(40, 36), ShowToolTips = true, ImageList = img_ImageList };
			t_s4 = new ToolBarButton { Style = ToolBarButtonStyle.Separator, Tag = "" };
			t_Menu = TreeLayout.Button("菜单");
			t_Menu.Style = ToolBarButtonStyle.DropDownButton;
			t_Menu.DropDownMenu = ctm_Menu;
			t_new = TreeLayout.Button("新增");
			t_new.Visible = false;
			t_Refresh = TreeLayout.Button("刷新");
			t_Find = TreeLayout.Button("查询");
			t_Cancel = TreeLayout.Button("放弃");
			t_Preview = TreeLayout.Button("预览");
			t_Print = TreeLayout.Button("打印");
			t_Exit = TreeLayout.Button("退出");
			tbr_Toolbar.Buttons.AddRange(new[] { t_Menu, t_s4, t_new, t_Refresh, t_Find, t_Cancel, t_Preview, t_Print, t_Exit });
			tbr_Toolbar.ButtonClick += (s, e) => tbr_Toolbar_ButtonClick(s, e);
			sbr_StatusBar = new StatusBar { Dock = DockStyle.Bottom };
			tv_Tree = new TreeView { HideSelection = false, Width = 140, Dock = DockStyle.Left, TabIndex = 0 };
			spt_V = new Splitter { Dock = DockStyle.Left };
			spt_H = new Splitter { Dock = DockStyle.Top };
			grd_Top = new ljs.MyFlexGrid { Height = 200, Dock = DockStyle.Top };
			grd_Bottom = new ljs.MyFlexGrid { Dock = DockStyle.Fill };
			panel1 = new Panel { Dock = DockStyle.Fill, TabIndex = 0 };
			cbo_SetupName = new ComboBox { Visible = false };
			pnl_Filter = new Panel { Visible = false, Size = new Size(300, 200) };
			cmd_Cancel = new Button { Text = "取消", Location = new Point(210, 170) };
			cmd_ExeQuery = new Button { Text = "查询", Location = new Point(130, 170) };
			grd_Filter = new DataGrid { Bounds = new Rectangle(4, 4, 290, 160) };
			pnl_Filter.Controls.AddRange(new Control[] { grd_Filter, cmd_ExeQuery, cmd_Cancel });
			panel1.Controls.AddRange(new Control[] { cbo_SetupName, grd_Bottom, spt_H, grd_Top, spt_V, tv_Tree });
			tv_Tree.MouseDown += (s, e) => tv_Tree.SelectedNode = tv_Tree.GetNodeAt(e.X, e.Y) ?? tv_Tree.SelectedNode;
			tv_Tree.Click += (s, e) => tv_Tree_Click(s, e);
			Controls.AddRange(new Control[] { pnl_Filter, panel1, tbr_Toolbar, sbr_StatusBar });
			ClientSize = new Size(726, 512);
			ShowResize();
		}

		/// <summary>由查询（第0列Tag、第1列文字、第2列级别）生成树</summary>
		protected virtual void InitTreeData(string p_TreeDataSource)
		{
			GridDataDisplay.InitTreeView(tv_Tree, new ClsDataBase().GetDataArray(p_TreeDataSource));
		}

		protected virtual void tv_Tree_Click(object sender, EventArgs e)
		{
		}

		protected virtual void tbr_Toolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			if (e.Button.Tag.ToString() == "退出") Close();
		}

		/// <summary>工具条按钮显示文字(true)或只显示图标(false)</summary>
		public void ToolBarType(bool p_Type)
		{
			foreach (ToolBarButton button in tbr_Toolbar.Buttons)
				button.Text = p_Type ? button.Tag.ToString() : "";
		}

		/// <summary>重新排列树和上下两个表格（树隐藏时连同竖分隔条）</summary>
		protected void ShowResize()
		{
			spt_V.Visible = tv_Tree.Visible;
			panel1.PerformLayout();
		}
	}
}
