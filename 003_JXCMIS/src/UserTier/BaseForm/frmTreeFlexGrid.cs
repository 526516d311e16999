/*
 * Tree form whose two grids are MyFlexGrid. Its constructor adds a drop-down menu button, a
 * separator and the usual actions to the inherited toolbar, with the new button hidden.
 * ToolBarType switches the toolbar between text and icon display through ClsReceiptMethod.
 */
using System.Drawing;
using System.Windows.Forms;
using JXC_MIS.MyClass;

namespace JXC_MIS.UserTier.BaseForm
{
	/// <summary>
	/// 树形列表窗体（表格为 MyFlexGrid）：左边树，右边上下两个表格，工具条带菜单按钮。
	/// </summary>
	public class frmTreeFlexGrid : frmTreeBase<ljs.MyFlexGrid>
	{
		protected System.Windows.Forms.ToolBarButton t_s4, t_Menu, t_new, t_Refresh, t_Find, t_Cancel, t_Preview, t_Print, t_Exit;
		protected System.Windows.Forms.ContextMenu ctm_Menu;
		protected System.Windows.Forms.ImageList img_ImageList;
		protected ClsInitData GridDataDisplay = new ClsInitData();

		public frmTreeFlexGrid()
		{
			img_ImageList = new ImageList();
			ctm_Menu = new ContextMenu();
			// Toolbar images come from this list, which starts empty.
			tbr_Toolbar.ImageList = img_ImageList;
			// The separator gets an empty tag rather than null, so reading Tag.ToString() on any
			// button returns text.
			t_s4 = new ToolBarButton { Style = ToolBarButtonStyle.Separator, Tag = "" };
			t_Menu = Button("菜单");
			t_Menu.Style = ToolBarButtonStyle.DropDownButton;
			t_Menu.DropDownMenu = ctm_Menu;
			t_new = Button("新增");
			// Stays hidden until something sets Visible.
			t_new.Visible = false;
			t_Refresh = Button("刷新");
			t_Find = Button("查询");
			t_Cancel = Button("放弃");
			t_Preview = Button("预览");
			t_Print = Button("打印");
			t_Exit = Button("退出");
			tbr_Toolbar.Buttons.AddRange(new[] { t_Menu, t_s4, t_new, t_Refresh, t_Find, t_Cancel, t_Preview, t_Print, t_Exit });
			ClientSize = new Size(726, 512);
		}

		/// <summary>工具条按钮显示文字(true)或只显示图标(false)</summary>
		public void ToolBarType(bool p_Type)
		{
			new ClsReceiptMethod().ToolBarType(tbr_Toolbar, p_Type);
		}
	}
}
