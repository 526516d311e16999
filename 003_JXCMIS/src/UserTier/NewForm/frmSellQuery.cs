/*
 * Browses sales receipts. On load it reads the master and detail view SQL for "销售单" and fills the
 * tree with one "number:operator" node per R_Sell row, ordered by number. Both grids are then
 * shown read-only. Clicking a node takes the receipt number before the first ':' and reloads the
 * top grid and then the bottom grid from lowered copies of the stored SQL, with "@receiptno"
 * replaced by that number. Tree and grid filling go through GridDataDisplay rather than an
 * instance helper.
 */
namespace JXC_MIS.UserTier.NewForm
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Data;
	using System.Windows.Forms;
	using JXC_MIS.MyClass;
	using JXC_MIS.UserTier;
	using JXC_MIS.UserTier.BaseForm;
	using JXC_MIS.DataTier;
	using JXC_MIS.Interface;

	/// <summary>
	/// frmSellQuery 的摘要说明。
	/// </summary>
	public class frmSellQuery : JXC_MIS.UserTier.BaseForm.frmTreeFlexGrid
	{
		/// <summary>
		/// 引用窗体，返回时要求接受和输入的列(多个以','分隔)
		/// </summary>
		protected string m_RefertoReturnCols;
		
		/// <summary>
		/// 引用窗体，输入时可以接受的列(多个以','分隔)
		/// </summary>
		protected string m_RefertoInputCols;

		/// <summary>
		/// 记录鼠标进入时所处的位(如base(basetop,basebottom),child(childtop,childbottom))
		/// </summary>
		protected string m_MouseEnterPlace;
		private JXC_MIS.Interface.IReferto m_IRefertoForm;
		protected JXC_MIS.DataTier.ClsDataBase newDB = new ClsDataBase();
		/// <summary>
		/// 实现单据新增时各种属性设置的类
		/// </summary>
		protected ClsReceiptAttrib newR_Attrib = new ClsReceiptAttrib();
		protected ClsCellAttrib newCellAttrib = new ClsCellAttrib();
		private string m_ColExpress;
		private string m_ShowFormat;
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.ToolTip nToolTip = new ToolTip();
		private string MasterSql = "";

		private string DetailSql = "";
		private string sReceiptNO = "";
		private System.Data.DataSet dst = new DataSet();

		public frmSellQuery()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmSellQuery));
			this.panel1.Name = "panel1";
			this.spt_H.Location = new System.Drawing.Point(144, 198);
			this.spt_H.Name = "spt_H";
			this.spt_H.Size = new System.Drawing.Size(528, 4);
			this.spt_V.Location = new System.Drawing.Point(140, 0);
			this.spt_V.Name = "spt_V";
			this.spt_V.Size = new System.Drawing.Size(4, 444);
			this.tv_Tree.Name = "tv_Tree";
			this.tv_Tree.Size = new System.Drawing.Size(140, 444);
			this.cbo_SetupName.Name = "cbo_SetupName";
			this.cbo_SetupName.Size = new System.Drawing.Size(124, 20);
			this.pnl_Filter.Name = "pnl_Filter";
			this.cmd_Cancel.Name = "cmd_Cancel";
			this.cmd_ExeQuery.Name = "cmd_ExeQuery";
			this.grd_Filter.Name = "grd_Filter";
			this.sbr_StatusBar.Name = "sbr_StatusBar";
			this.tbr_Toolbar.Name = "tbr_Toolbar";
			this.grd_Top.Location = new System.Drawing.Point(144, 0);
			this.grd_Top.Name = "grd_Top";
			this.grd_Top.Size = new System.Drawing.Size(528, 198);
			this.grd_Bottom.Location = new System.Drawing.Point(144, 202);
			this.grd_Bottom.Name = "grd_Bottom";
			this.grd_Bottom.Size = new System.Drawing.Size(528, 242);
			this.grd_Bottom.BackColorChanged += new System.EventHandler(this.frmSellQuery_Load);
			this.img_ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_ImageList.ImageStream")));
			// 
			// frmSellQuery
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(674, 499);
			this.Name = "frmSellQuery";
			this.Load += new System.EventHandler(this.frmSellQuery_Load);

		}
		#endregion

		#region 窗体加载事件
		private void frmSellQuery_Load(object sender, System.EventArgs e)
		{
			tv_Tree.Width = 140;
			spt_H.Visible = true;
			// The top grid is fixed at 100 pixels before ShowResize is called.
			grd_Top.Height = 100;
			spt_H.BringToFront();
			ShowResize();

			grd_Top.OnlyRead = true;
			grd_Bottom.OnlyRead = true;

			newR_Attrib.LoadData("销售单");
			MasterSql = newR_Attrib.MasterViewFeildName;
			DetailSql = newR_Attrib.DetailViewFeildName;
			// Concatenation gives node text such as "S01:op", which tv_Tree_Click splits back on
			// ':'.
			InitTreeData("SELECT fcSellNo+':'+ fcOperator FROM R_Sell order by fcSellNo");
			ShowData(grd_Top, MasterSql);
			ShowData(grd_Bottom, DetailSql);
			grd_Bottom.SetCellWidth = newR_Attrib.GetDetailColWidth("销售单");

		}
		#endregion


		#region 初始化树状数据
		/// <summary>
		/// 初始化树状数据
		/// </summary>
		protected override void InitTreeData(string p_TreeDataSource)
		{
			// A null or empty source leaves the tree unchanged.
			if((p_TreeDataSource != null) && (p_TreeDataSource != ""))
				GridDataDisplay.InitTreeView(tv_Tree,p_TreeDataSource,"销售单");
		}
		#endregion

		#region 显示表格数据
		private void ShowData(ljs.MyFlexGrid p_FlexGrid, string p_Filter)
		{
			p_FlexGrid.Clear();
			GridDataDisplay.ShowGridData(p_FlexGrid, p_Filter);
		}
		#endregion

		#region  重载树状控件的单击事件

		protected override void tv_Tree_Click(object sender, System.EventArgs e)
		{
			TreeNode _Node=tv_Tree.SelectedNode;
			if(_Node!=null)
			{
				string key=_Node.Text;
				string[] astr=key.Split(':');
				// For node "S01:op" this gives "S01"; a receipt number that itself contains ':' is
				// cut at the first one.
				sReceiptNO=astr[0];//单据编号
				// Lowering first makes the placeholder match case-insensitive; the number is
				// spliced into the SQL as plain text.
				string aMasterSql = MasterSql.ToLower().Replace("@receiptno",sReceiptNO);
				string aDetailSql = DetailSql.ToLower().Replace("@receiptno",sReceiptNO);
				ShowData(grd_Top, aMasterSql);
				// The detail grid is cut to two rows, and row 1 is selected across columns 1 to
				// Cols-1 and coloured navy before the detail query refills it.
				grd_Bottom.Rows=2;
				grd_Bottom.Row=1;
				grd_Bottom.RowSel=1;
				grd_Bottom.Col=1;
				grd_Bottom.ColSel=grd_Bottom.Cols-1;
				grd_Bottom.SetAreaForeColor(System.Drawing.Color.Navy);
				ShowData(grd_Bottom, aDetailSql);
			}
		}
		#endregion
	}
}
