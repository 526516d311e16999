/*
 * Generic base for tree forms: a tree on the left and two TGrid grids stacked on the right, with a
 * toolbar, a status bar and a hidden filter panel. The constructor builds every control, so
 * derived constructors can add toolbar buttons to tbr_Toolbar. The base click handlers only close
 * the form on the exit tag and ignore tree clicks; derived forms override them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JXC_MIS.UserTier.BaseForm
{
	/// <summary>
	/// 树形窗体的共同部分：左边树，右边上下两个表格（TGrid），工具条、状态条和过滤面板。
	/// 控件按派生窗体设计代码的顺序停靠：树在左，竖分隔条，上表格，横分隔条，下表格填满。
	/// </summary>
	public class frmTreeBase<TGrid> : System.Windows.Forms.Form where TGrid : Control, new()
	{
		protected System.Windows.Forms.ToolBar tbr_Toolbar;
		protected System.Windows.Forms.StatusBar sbr_StatusBar;
		protected System.Windows.Forms.Panel panel1, pnl_Filter;
		protected System.Windows.Forms.TreeView tv_Tree;
		protected System.Windows.Forms.Splitter spt_V, spt_H;
		protected TGrid grd_Top, grd_Bottom;
		protected System.Windows.Forms.DataGrid grd_Filter;
		protected System.Windows.Forms.Button cmd_Cancel, cmd_ExeQuery;
		protected System.Windows.Forms.ComboBox cbo_SetupName;

		public frmTreeBase()
		{
			tbr_Toolbar = new ToolBar { Dock = DockStyle.Top, ButtonSize = new Size(40, 36), ShowToolTips = true };
			tbr_Toolbar.ButtonClick += (s, e) => tbr_Toolbar_ButtonClick(s, e);
			sbr_StatusBar = new StatusBar { Dock = DockStyle.Bottom };
			tv_Tree = new TreeView { HideSelection = false, Width = 140, Dock = DockStyle.Left, TabIndex = 0 };
			spt_V = new Splitter { Dock = DockStyle.Left };
			spt_H = new Splitter { Dock = DockStyle.Top };
			grd_Top = new TGrid { Height = 200, Dock = DockStyle.Top, TabIndex = 1 };
			grd_Bottom = new TGrid { Dock = DockStyle.Fill, TabIndex = 2 };
			panel1 = new Panel { Dock = DockStyle.Fill, TabIndex = 0 };
			cbo_SetupName = new ComboBox { Visible = false };
			pnl_Filter = new Panel { Visible = false, Size = new Size(300, 200) };
			cmd_Cancel = new Button { Text = "取消", Location = new Point(210, 170) };
			cmd_ExeQuery = new Button { Text = "查询", Location = new Point(130, 170) };
			grd_Filter = new DataGrid { Bounds = new Rectangle(4, 4, 290, 160) };
			pnl_Filter.Controls.AddRange(new Control[] { grd_Filter, cmd_ExeQuery, cmd_Cancel });
			// Later controls dock first, so the tree takes the left edge, then spt_V, then grd_Top
			// at the top with spt_H under it, and grd_Bottom fills the rest.
			panel1.Controls.AddRange(new Control[] { cbo_SetupName, grd_Bottom, spt_H, grd_Top, spt_V, tv_Tree });
			// Any mouse press selects the node under the pointer before Click runs; a press on
			// empty space keeps the current selection.
			tv_Tree.MouseDown += (s, e) => tv_Tree.SelectedNode = tv_Tree.GetNodeAt(e.X, e.Y) ?? tv_Tree.SelectedNode;
			tv_Tree.Click += (s, e) => tv_Tree_Click(s, e);
			// panel1 fills what the toolbar and status bar leave; pnl_Filter stays hidden until
			// something shows it.
			Controls.AddRange(new Control[] { pnl_Filter, panel1, tbr_Toolbar, sbr_StatusBar });
			ShowResize();
		}

		protected static ToolBarButton Button(string p_Tag)
		{
			return new ToolBarButton { Tag = p_Tag, Text = p_Tag, ToolTipText = p_Tag };
		}

		/// <summary>由查询（第0列Tag、第1列文字、第2列级别）生成树</summary>
		protected virtual void InitTreeData(string p_TreeDataSource)
		{
			// Turns the query's rows into an array and hands it to InitTreeView.
			new JXC_MIS.MyClass.ClsInitData().InitTreeView(tv_Tree, new JXC_MIS.DataTier.ClsDataBase().GetDataArray(p_TreeDataSource));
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
			// The splitter follows the tree's visibility, and the layout is redone so the grids
			// take the space.
			spt_V.Visible = tv_Tree.Visible;
			panel1.PerformLayout();
		}
	}
}
