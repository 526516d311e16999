/*
 * Browses receipt setups. A tree lists receipt names, and clicking a node loads that name's master
 * and detail view SQL. The top grid then shows every master row with a receipt number, and the
 * bottom grid shows detail rows that have none. Clicking a top row reruns the detail SQL, narrowed
 * to that row's receipt number. MasterSql and DetailSql are the state shared between the tree
 * click and the row click. The New toolbar button opens a receipt form for the name shown in
 * CboReceiptNo.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using JXC_MIS.DataTier;
using JXC_MIS.MyClass;
using JXC_MIS.Interface;
using JXC_MIS.UserTier.BaseForm;
using ljs;

namespace JXC_MIS.UserTier.NewForm
{
	/// <summary>
	/// frmInfList 的摘要说明。
	/// </summary>
  public class frmInfList : JXC_MIS.UserTier.BaseForm.frmTreeFlexGrid
  {

    #region 属性
    /// <summary>
    /// Master and detail view SQL for the selected tree node; tv_Tree_Click sets them and
    /// grd_Top_Row_Click reads DetailSql again.
    /// </summary>
    private string MasterSql = "";
    private string DetailSql = "";
    private string sReceiptNO = "";
    #endregion
    #region 字段

    private DataSet dst = new DataSet ( );
    protected ClsDataBase newDB = new ClsDataBase ( );
    protected ClsReceiptAttrib newR_Attrib=new ClsReceiptAttrib ( );
    protected ClsCellAttrib newCellAttrib=new ClsCellAttrib ( );
    #region 引用属性
    private System.Windows.Forms.MenuItem m_RecordBatch;
    private System.Windows.Forms.MenuItem mnu_DetailColWidth;
    protected System.Windows.Forms.Button btnDown;
    // 引用返回字段
    protected string m_RefertoReturnCols;
    //引用传递字段
    protected string m_RefertoInputCols;
    //暂存传递鼠标移动的位置信息
    protected string m_MouseEnterPlace;
    //引用窗口
    private IReferto m_IRefertoForm=null;
    private string m_ColExpress;
    private string m_ShowFormat;//库存字段和凭证字段的显示格式之间的转换关系
    protected System.Windows.Forms.ComboBox CboReceiptNo;
		private System.ComponentModel.IContainer components = null;
    #endregion
    #region new refunMethode
    private ToolTip nToolTip = new ToolTip ( );
    // 暂存本次编辑的内容
		protected System.Windows.Forms.TextBox TxtTemp=new System.Windows.Forms.TextBox();
    private Cell ActiveCell;//指定当前列
    
    #endregion
    #endregion

		public frmInfList()
		{
			InitializeComponent();
		}

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null ) 
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
    private void InitializeComponent()
    {
      this.m_RecordBatch = new System.Windows.Forms.MenuItem();
      this.mnu_DetailColWidth = new System.Windows.Forms.MenuItem();
      this.btnDown = new System.Windows.Forms.Button();
      this.CboReceiptNo = new System.Windows.Forms.ComboBox();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.btnDown);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(714, 358);
      this.panel1.Controls.SetChildIndex(this.cbo_SetupName, 0);
      this.panel1.Controls.SetChildIndex(this.tv_Tree, 0);
      this.panel1.Controls.SetChildIndex(this.spt_V, 0);
      this.panel1.Controls.SetChildIndex(this.grd_Top, 0);
      this.panel1.Controls.SetChildIndex(this.spt_H, 0);
      this.panel1.Controls.SetChildIndex(this.grd_Bottom, 0);
      this.panel1.Controls.SetChildIndex(this.btnDown, 0);
      // 
      // spt_H
      // 
      this.spt_H.Location = new System.Drawing.Point(3, 232);
      this.spt_H.Name = "spt_H";
      this.spt_H.Size = new System.Drawing.Size(711, 3);
      // 
      // spt_V
      // 
      this.spt_V.Location = new System.Drawing.Point(0, 0);
      this.spt_V.Name = "spt_V";
      this.spt_V.Size = new System.Drawing.Size(3, 358);
      // 
      // tv_Tree
      // 
      this.tv_Tree.Name = "tv_Tree";
      this.tv_Tree.Size = new System.Drawing.Size(0, 358);
      // 
      // cbo_SetupName
      // 
      this.cbo_SetupName.Name = "cbo_SetupName";
      this.cbo_SetupName.Size = new System.Drawing.Size(124, 20);
      // 
      // t_Find
      // 
      this.t_Find.Visible = false;
      // 
      // pnl_Filter
      // 
      this.pnl_Filter.Name = "pnl_Filter";
      // 
      // cmd_Cancel
      // 
      this.cmd_Cancel.Name = "cmd_Cancel";
      // 
      // cmd_ExeQuery
      // 
      this.cmd_ExeQuery.Name = "cmd_ExeQuery";
      // 
      // grd_Filter
      // 
      this.grd_Filter.Name = "grd_Filter";
      // 
      // sbr_StatusBar
      // 
      this.sbr_StatusBar.Location = new System.Drawing.Point(0, 386);
      this.sbr_StatusBar.Name = "sbr_StatusBar";
      this.sbr_StatusBar.Size = new System.Drawing.Size(714, 25);
      // 
      // tbr_Toolbar
      // 
      this.tbr_Toolbar.Name = "tbr_Toolbar";
      this.tbr_Toolbar.Size = new System.Drawing.Size(714, 28);
      // 
      // t_new
      // 
      this.t_new.Visible = true;
      // 
      // grd_Top
      // 
      this.grd_Top.Location = new System.Drawing.Point(3, 0);
      this.grd_Top.Name = "grd_Top";
      this.grd_Top.Size = new System.Drawing.Size(711, 232);
      this.grd_Top.Row_Click += new ljs.FlexGridRow_Click(this.grd_Top_Row_Click);
      // 
      // grd_Bottom
      // 
      this.grd_Bottom.Location = new System.Drawing.Point(3, 235);
      this.grd_Bottom.Name = "grd_Bottom";
      this.grd_Bottom.Size = new System.Drawing.Size(709, 211);
      // 
      // ctm_Menu
      // 
      this.ctm_Menu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                              this.mnu_DetailColWidth,
                                                                              this.m_RecordBatch});
      // 
      // img_ImageList
      // 
      this.img_ImageList.ImageStream = null;
      // 
      // m_RecordBatch
      // 
      this.m_RecordBatch.Index = 1;
      this.m_RecordBatch.Text = "产品分批";
      // 
      // mnu_DetailColWidth
      // 
      this.mnu_DetailColWidth.Index = 0;
      this.mnu_DetailColWidth.Text = "明细列宽设置";
      this.mnu_DetailColWidth.Click += new System.EventHandler(this.mnu_DetailColWidth_Click);
      // 
      // btnDown
      // 
      this.btnDown.BackColor = System.Drawing.Color.Transparent;
      this.btnDown.Font = new System.Drawing.Font("Marlett", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(2)));
      this.btnDown.Location = new System.Drawing.Point(348, 162);
      this.btnDown.Name = "btnDown";
      this.btnDown.Size = new System.Drawing.Size(16, 18);
      this.btnDown.TabIndex = 62;
      this.btnDown.Visible = false;
      // 
      // CboReceiptNo
      // 
      this.CboReceiptNo.Location = new System.Drawing.Point(316, 4);
      this.CboReceiptNo.Name = "CboReceiptNo";
      this.CboReceiptNo.Size = new System.Drawing.Size(150, 20);
      this.CboReceiptNo.TabIndex = 61;
      // 
      // frmInfList
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
      this.ClientSize = new System.Drawing.Size(714, 411);
      this.Controls.Add(this.CboReceiptNo);
      this.Name = "frmInfList";
      this.Text = "信息设置";
      this.Load += new System.EventHandler(this.frmInfList_Load);
      this.Controls.SetChildIndex(this.tbr_Toolbar, 0);
      this.Controls.SetChildIndex(this.sbr_StatusBar, 0);
      this.Controls.SetChildIndex(this.panel1, 0);
      this.Controls.SetChildIndex(this.pnl_Filter, 0);
      this.Controls.SetChildIndex(this.CboReceiptNo, 0);
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

    #region 事件
    private void frmInfList_Load(object sender, System.EventArgs e)
    {
      tv_Tree.Width=140;
      spt_H.Visible=true;
      grd_Top.Height=230;
      spt_H.BringToFront();
      ShowResize();
      grd_Top.OnlyRead=true;
      grd_Bottom.OnlyRead=true;
      // The tree lists receipt names whose number starts with N02 and whose class is 1.
      InitTreeData("Select fcReceiptName From S_receiptSetup where left(fcReceiptNo,3)='N02' and fcClass='1'");
      ToolBarType(false);
      
    }
    #region 树节点点击事件
    protected override void InitTreeData(string p_TreeDataSource)
    {
      // Null or empty source text leaves the tree untouched.
      if(p_TreeDataSource !=null && p_TreeDataSource !="")
        GridDataDisplay.InitTreeView(this.tv_Tree,p_TreeDataSource,"初始信息设置");
    }
    #endregion
    private void ShowData(ljs.MyFlexGrid p_FlexGrid,string p_Filter)
    {
      // The grid is cleared before the new query is shown.
      p_FlexGrid.Clear();
      GridDataDisplay.ShowGridData(p_FlexGrid,p_Filter);
    }
    #region 点击节点获取相关信息
    protected override void tv_Tree_Click(object sender, System.EventArgs e)
    {
      System.Windows.Forms.TreeNode nSelectedNode=this.tv_Tree.SelectedNode;
      if(nSelectedNode!=null)
      {
        newR_Attrib.LoadData(nSelectedNode.Text);
        MasterSql=newR_Attrib.MasterViewFeildName;
        DetailSql=newR_Attrib.DetailViewFeildName;
        CboReceiptNo.Text=nSelectedNode.Text;
        // The whole SQL is lower-cased first. The receipt-number test then becomes "is not null"
        // for the master view, selecting rows that have a number, and "is null" for the detail
        // view, selecting rows without one.
        string p=MasterSql.ToLower().Replace("='@receiptno'"," is not null");
        string p2=DetailSql.ToLower().Replace("='@receiptno'"," is null");
        this.ShowData(this.grd_Top,p);
        this.ShowData(this.grd_Bottom,p2);
        // Column widths for the bottom grid are looked up by the same node name.
        grd_Bottom.SetCellWidth=newR_Attrib.GetDetailColWidth(nSelectedNode.Text );
      }
    }
    #endregion
    #region 点击第一列数据时显示改单据的明细
    private void mnu_DetailColWidth_Click(object sender, System.EventArgs e)
    {
      JXC_MIS.UserTier.CommonForm.frmColWidthSetup setup=new JXC_MIS.UserTier.CommonForm.frmColWidthSetup();
      setup.GridSource=this.grd_Bottom;
      setup.ReceiptName=this.CboReceiptNo.Text;
      setup.ShowDialog();
    }

    private void grd_Top_Row_Click(object sender, System.EventArgs e)
    {
      // The receipt number sits in the second-to-last column, so with 8 columns it is read from
      // column 6; an empty cell leaves the bottom grid unchanged.
      String receiptNo=grd_Top.GetCellText(grd_Top.Row,grd_Top.Cols-2);
      if(receiptNo=="")
        return;
      // Only @receiptno is replaced, so any quotes around it in the SQL stay, and single quotes in
      // the value are doubled; for example, O'K becomes O''K.
      string p2=DetailSql.ToLower().Replace("@receiptno",receiptNo.Replace("'","''"));
      this.ShowData(this.grd_Bottom,p2);
    }

    #endregion
    protected override void tbr_Toolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
    {
      switch (e.Button.Tag.ToString())
      {
        case "新增":
          JXC_MIS.UserTier.BaseForm.frmReceiptBase nReceipt=
              new JXC_MIS.UserTier.BaseForm.frmReceiptBase(); ;
          nReceipt.ToolBarType(false);
          nReceipt.Show();
          // ReceiptName and InitInterface are applied after Show, using the name currently in
          // CboReceiptNo.
          nReceipt.ReceiptName=this.CboReceiptNo.Text;
          nReceipt.InitInterface(); 
          break;
      }
      // The base handler runs for every button, including after the new-receipt case.
      base.tbr_Toolbar_ButtonClick (sender, e);
    }

    #endregion

    #region 自定义定义
    #region 第二方法段
    /// <summary>
    /// Pairs a tag with display text; the ActiveCell field holds one.
    /// </summary>
    public struct Cell
    {
      public string Tag;
      public string Text;
    }
    #endregion
    #endregion
  }
}
