/*
 * Shows a selection form made of two detail-view list views, with a query text box and a splitter
 * stacked between them. On Load, both lists are filled from the same fixed sample table through
 * ClsInitData.InitListView. The top list allows column reordering and label editing and sorts
 * ascending. The bottom list selects full rows and has headers that cannot be clicked.
 * ChangeHeight sizes the bottom list from the form height.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using JXC_MIS.MyClass;
namespace JXC_MIS.UserTier.CommonForm
{
	/// <summary>
	/// frmDataSelect 的摘要说明。
	/// </summary>
	public class frmDataSelect : System.Windows.Forms.Form
	{
    private System.Windows.Forms.ColumnHeader columnHeader1;
    private System.Windows.Forms.ColumnHeader columnHeader2;
    private System.Windows.Forms.ColumnHeader columnHeader3;
    private System.Windows.Forms.ColumnHeader columnHeader4;
    private System.Windows.Forms.ColumnHeader columnHeader5;
    private System.Windows.Forms.ColumnHeader columnHeader6;
    private System.Windows.Forms.ColumnHeader columnHeader7;
    private System.Windows.Forms.ColumnHeader columnHeader8;
    private System.Windows.Forms.Splitter spt_splitter;
    private System.Windows.Forms.ListView lv_ListBottom;
    private System.Windows.Forms.ListView lv_ListTop;
    private System.Windows.Forms.TextBox txt_QueryValue;
    /// <summary>
    /// One helper instance fills both lists; it is created with the form and used only in the Load
    /// handler.
    /// </summary>
    ClsInitData InitData=new ClsInitData();
    private System.ComponentModel.Container components = null;

		public frmDataSelect()
		{
			InitializeComponent();

		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region Windows 窗体设计器生成的代码
    private void InitializeComponent() 
    {
      this.lv_ListTop = new System.Windows.Forms.ListView();
      this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
      this.lv_ListBottom = new System.Windows.Forms.ListView();
      this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
      this.spt_splitter = new System.Windows.Forms.Splitter();
      this.txt_QueryValue = new System.Windows.Forms.TextBox();
      this.SuspendLayout();
      // 
      // lv_ListTop
      // 
      this.lv_ListTop.AllowColumnReorder = true;
      this.lv_ListTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lv_ListTop.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                  this.columnHeader1,
                                                                                  this.columnHeader2,
                                                                                  this.columnHeader3,
                                                                                  this.columnHeader4});
      this.lv_ListTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.lv_ListTop.GridLines = true;
      this.lv_ListTop.HideSelection = false;
      this.lv_ListTop.HoverSelection = true;
      this.lv_ListTop.LabelEdit = true;
      this.lv_ListTop.Location = new System.Drawing.Point(0, 0);
      this.lv_ListTop.Name = "lv_ListTop";
      this.lv_ListTop.Size = new System.Drawing.Size(718, 148);
      this.lv_ListTop.Sorting = System.Windows.Forms.SortOrder.Ascending;
      this.lv_ListTop.TabIndex = 1;
      this.lv_ListTop.View = System.Windows.Forms.View.Details;
      // 
      // columnHeader1
      // 
      this.columnHeader1.Text = "代码1";
      // 
      // columnHeader2
      // 
      this.columnHeader2.Text = "名称";
      this.columnHeader2.Width = 92;
      // 
      // columnHeader3
      // 
      this.columnHeader3.Text = "规格";
      // 
      // columnHeader4
      // 
      this.columnHeader4.Text = "数量";
      this.columnHeader4.Width = 40;
      // 
      // lv_ListBottom
      // 
      this.lv_ListBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left 
        | System.Windows.Forms.AnchorStyles.Right)));
      this.lv_ListBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lv_ListBottom.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                    this.columnHeader5,
                                                                                    this.columnHeader6,
                                                                                    this.columnHeader7,
                                                                                    this.columnHeader8});
      this.lv_ListBottom.FullRowSelect = true;
      this.lv_ListBottom.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.lv_ListBottom.HideSelection = false;
      this.lv_ListBottom.HoverSelection = true;
      this.lv_ListBottom.Location = new System.Drawing.Point(0, 177);
      this.lv_ListBottom.Name = "lv_ListBottom";
      this.lv_ListBottom.Size = new System.Drawing.Size(718, 251);
      this.lv_ListBottom.TabIndex = 3;
      this.lv_ListBottom.View = System.Windows.Forms.View.Details;
      this.lv_ListBottom.DoubleClick += new System.EventHandler(this.lv_ListBottom_DoubleClick);
      // 
      // columnHeader5
      // 
      this.columnHeader5.Text = "代码2";
      // 
      // columnHeader6
      // 
      this.columnHeader6.Text = "名称";
      this.columnHeader6.Width = 92;
      // 
      // columnHeader7
      // 
      this.columnHeader7.Text = "规格";
      // 
      // columnHeader8
      // 
      this.columnHeader8.Text = "数量";
      this.columnHeader8.Width = 40;
      // 
      // spt_splitter
      // 
      this.spt_splitter.Cursor = System.Windows.Forms.Cursors.HSplit;
      this.spt_splitter.Dock = System.Windows.Forms.DockStyle.Top;
      this.spt_splitter.Location = new System.Drawing.Point(0, 169);
      this.spt_splitter.Name = "spt_splitter";
      this.spt_splitter.Size = new System.Drawing.Size(718, 6);
      this.spt_splitter.TabIndex = 2;
      this.spt_splitter.TabStop = false;
      this.spt_splitter.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.spt_splitter_SplitterMoved);
      // 
      // txt_QueryValue
      // 
      this.txt_QueryValue.Dock = System.Windows.Forms.DockStyle.Top;
      this.txt_QueryValue.Location = new System.Drawing.Point(0, 148);
      this.txt_QueryValue.Name = "txt_QueryValue";
      this.txt_QueryValue.Size = new System.Drawing.Size(718, 21);
      this.txt_QueryValue.TabIndex = 0;
      this.txt_QueryValue.Text = "请输入查询值";
      // 
      // frmDataSelect
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
      this.ClientSize = new System.Drawing.Size(718, 429);
      this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                  this.spt_splitter,
                                                                  this.txt_QueryValue,
                                                                  this.lv_ListBottom,
                                                                  this.lv_ListTop});
      this.Name = "frmDataSelect";
      this.Text = "库存选择参照";
      this.Load += new System.EventHandler(this.frmDataSelect_Load);
      this.ResumeLayout(false);

    }
    #endregion

    private void frmDataSelect_Load(object sender, System.EventArgs e)
    {
      // Re-adds the top list, the splitter and the bottom list, which InitializeComponent has
      // already placed in Controls.
      Controls.AddRange(new Control[]{lv_ListTop,spt_splitter,lv_ListBottom});
      // Sample rows in four columns, where row 0 holds the heading texts for those columns.
      string[,] Rows=new string[21,4]{
                                       {"代  码"," 名       称", "父节点代码", "末级标志"},
                                       { "1", "全部11","1","1"},
                                       { "11", "全部111","2","2"},
                                       { "111", "全部1111","3","3"},
                                       { "12", "全部12","2","2"} ,      
                                       { "121", "全部121","3","3"} ,   
                                       { "1211", "全部1211","4","4"} , 
                                       { "2", "全部2","1","1"} ,
                                       { "22", "全部21","2","2"} ,
                                       { "221", "全部221","3","3"} , 
                                       { "222", "全部222","4","3"} , 
                                       { "2211", "全部2221","4","4"} , 
                                       { "3", "全部3","1","1"} ,
                                       { "32", "全部31","2","2"} , 
                                       { "321", "全部321","3","3"} , 
                                       { "3211", "全部32111","4","4"} , 
                                       { "4", "全部4","1","1"} , 
                                       { "41", "全部41","2","2"} , 
                                       { "411", "全部411","3","3"} ,
                                       { "4111", "全部41111","4","4"} , 
                                       { "0","全部其他","0","0" } 
      };
      // A 30-row buffer is filled from the 21 sample rows. Array.Copy walks both rectangular
      // arrays in row-major order, so its 84 elements fill rows 0 to 20 and rows 21 to 29 stay
      // null.
      string[,] ListRows=new string[30,4];
      Array.Copy(Rows,ListRows,Rows.Length);
      // Both lists receive the same array, so they start with identical content.
      InitData.InitListView(lv_ListTop, ListRows);
      InitData.InitListView(lv_ListBottom, ListRows);
    }
    #region 自定义的方法
    #region 第一方法段
    private void ChangeHeight()
    {
      // The bottom list runs from its own top edge down to the form's outer height, less the query
      // box height; for example, a Height of 460, a Top of 177 and a 21-pixel box give 262.
      lv_ListBottom.Height=this.Height-lv_ListBottom.Top-txt_QueryValue.Height;                                                                 
    }
    #endregion
    #endregion

    private void spt_splitter_Resize(object sender, System.EventArgs e)
    {
      // ChangeHeight is called only from here.
      ChangeHeight();
    }

    private void spt_splitter_SplitterMoved(object sender, System.Windows.Forms.SplitterEventArgs e)
    {
            
    }

    private void lv_ListBottom_DoubleClick(object sender, System.EventArgs e)
    {
     
    }
  }

}
