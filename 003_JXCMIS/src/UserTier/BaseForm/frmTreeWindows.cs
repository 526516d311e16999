/*
 * Tree form with two DataGrid panes. Its constructor adds new, modify (hidden), cancel and exit
 * buttons to the inherited toolbar. InitData and newADO are protected helpers for derived forms.
 */
using System.Drawing;
using System.Windows.Forms;
using JXC_MIS.DataTier;
using JXC_MIS.MyClass;

namespace JXC_MIS.UserTier.BaseForm
{
	/// <summary>
	/// 树形列表窗体：左边树（由三列查询：Tag、文字、级别 生成），右边上下两个 DataGrid。
	/// </summary>
	public class frmTreeWindows : frmTreeBase<DataGrid>
	{
		protected System.Windows.Forms.ToolBarButton t_new, t_Modify, t_Cancel, t_Exit;
		protected ClsInitData InitData = new ClsInitData();
		protected ClsDataBaseAccess newADO = new ClsDataBaseAccess();

		public frmTreeWindows()
		{
			t_new = Button("新增");
			t_Modify = Button("修改");
			t_Modify.Visible = false;
			t_Cancel = Button("放弃");
			t_Exit = Button("退出");
			tbr_Toolbar.Buttons.AddRange(new[] { t_new, t_Modify, t_Cancel, t_Exit });
			ClientSize = new Size(714, 411);
		}
	}
}
