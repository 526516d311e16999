using System;
using System.Drawing;
using System.Windows.Forms;
using JXC_MIS.DataTier;
using JXC_MIS.MyClass;

namespace JXC_MIS.UserTier.BaseForm
{
	/// <summary>
	/// 树形列表窗体：左边树（由三列查询：Tag、文字、级别 生成），右边上下两个 DataGrid。
	/// </summary>
	public class frmTreeWindows : System.Windows.Forms.Form
	{
		protected System.Windows.Forms.ToolBar tbr_Toolbar;
		protected System.Windows.Forms.ToolBarButton t_new, t_Modify, t_Cancel, t_Exit;
		protected System.Windows.Forms.StatusBar sbr_StatusBar;
		protected System.Windows.Forms.Panel panel1, pnl_Filter;
		protected System.Windows.Forms.TreeView tv_Tree;
		protected System.Windows.Forms.Splitter spt_V, spt_H;
		protected System.Windows.Forms.DataGrid grd_Top, grd_Bottom, grd_Filter;
		protected System.Windows.Forms.Button cmd_Cancel, cmd_ExeQuery;
		protected System.Windows.Forms.ComboBox cbo_SetupName;
		protected ClsInitData InitData = new ClsInitData();
		protected ClsDataBaseAccess newADO = new ClsDataBaseAccess();

		public frmTreeWindows()
		{
			tbr_Toolbar = new ToolBar { Dock = DockStyle.Top, ButtonSize = new Size(40, 36), ShowToolTips = true };
			t_new = TreeLayout.Button("新增");
			t_Modify = TreeLayout.Button("修改");
			t_Modify.Visible = false;
			t_Cancel = TreeLayout.Button("放弃");
			t_Exit = TreeLayout.Button("退出");
			tbr_Toolbar.Buttons.AddRange(new[] { t_new, t_Modify, t_Cancel, t_Exit });
			tbr_Toolbar.ButtonClick += (s, e) => tbr_Toolbar_ButtonClick(s, e);
			sbr_StatusBar = new StatusBar { Dock = DockStyle.Bottom };
			tv_Tree = new TreeView { HideSelection = false, Width = 140, Dock = DockStyle.Left, TabIndex = 0 };
			spt_V = new Splitter { Dock = DockStyle.Left };
			spt_H = new Splitter { Dock = DockStyle.Top };
			grd_Top = new DataGrid { Height = 200, Dock = DockStyle.Top, TabIndex = 1 };
			grd_Bottom = new DataGrid { Dock = DockStyle.Fill, TabIndex = 2 };
			panel1 = new Panel { Dock = DockStyle.Fill, TabIndex = 0 };
			cbo_SetupName = new ComboBox { Visible = false };
			pnl_Filter = new Panel { Visible = false, Size = new Size(300, 200) };
			cmd_Cancel = new Button { Text = "取消", Location = new Point(210, 170) };
			cmd_ExeQuery = new Button { Text = "查询", Location = new Point(130, 170) };
			grd_Filter = new DataGrid { Bounds = new Rectangle(4, 4, 290, 160) };
			pnl_Filter.Controls.AddRange(new Control[] { grd_Filter, cmd_ExeQuery, cmd_Cancel });
			panel1.Controls.AddRange(new Control[] { grd_Bottom, spt_H, grd_Top, spt_V, tv_Tree });
			tv_Tree.MouseDown += (s, e) => tv_Tree.SelectedNode = tv_Tree.GetNodeAt(e.X, e.Y) ?? tv_Tree.SelectedNode;
			tv_Tree.Click += (s, e) => tv_Tree_Click(s, e);
			Controls.AddRange(new Control[] { pnl_Filter, panel1, tbr_Toolbar, sbr_StatusBar });
			ClientSize = new Size(714, 411);
			ShowResize();
		}

		/// <summary>由查询（第0列Tag、第1列文字、第2列级别）生成树</summary>
		protected virtual void InitTreeData(string p_TreeDataSource)
		{
			InitData.InitTreeView(tv_Tree, new ClsDataBase().GetDataArray(p_TreeDataSource));
		}

		protected virtual void tv_Tree_Click(object sender, EventArgs e)
		{
		}

		protected virtual void tbr_Toolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			if (e.Button.Tag.ToString() == "退出") Close();
		}

		/// <summary>重新排列树和上下两个表格（树隐藏时连同竖分隔条）</summary>
		protected void ShowResize()
		{
			spt_V.Visible = tv_Tree.Visible;
			panel1.PerformLayout();
		}
	}

	/// <summary>两个树形窗体共用的工具条按钮</summary>
	internal static class TreeLayout
	{
		public static ToolBarButton Button(string p_Tag)
		{
			return new ToolBarButton { Tag = p_Tag, Text = p_Tag, ToolTipText = p_Tag };
		}
	}
}
