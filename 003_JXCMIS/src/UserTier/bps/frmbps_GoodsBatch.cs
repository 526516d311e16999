using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using JXC_MIS.UserTier.BaseForm;
using JXC_MIS.UserTier.RefertoInput;

namespace JXC_MIS.UserTier.bps
{
	public class frmbps_GoodsBatch : frmReceiptBase
	{
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
  private ContextMenu ctmT_Menu;
  private System.Windows.Forms.MenuItem mitm_AddBatch;
  private System.Windows.Forms.MenuItem mitm_DelBatch;
  private const int BATCHCODE_COl = 46;
  private const int BATCHSUM_COl = 37;
  private const int BATCHNUM_COl = 47;
  private const int PAST_BATCHCODE_COl = 48;
  private const int REPORTCHECKCODE_COl = 50;
  private const int CHECKOROTHER_COl = 51;

		public frmbps_GoodsBatch()
		{
			// 
			// Œ™ Windows °µ€®¬ Designer ÷ß≥÷À˘–Ë
			//
			InitializeComponent();
		}

		/// <summary> 
		/// ««Ô«∏ ˘”√µƒ◊ ‘¥°£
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

		#region Windows  ±‡–¥∆˜…˙≥…µƒ¥˙¬Î
		/// <summary>
		/// ±‡–¥∆˜÷ß≥÷À˘–Ë µœ÷°£∏√∑Ω∑®µƒƒ⁄»›ø…“‘”√¥˙¬Î
		/// ±‡–¥∆˜¿¥–ﬁ∏ƒ°£
		/// </summary>
		private void InitializeComponent()
		{
   this.ctmT_Menu = new System.Windows.Forms.ContextMenu();
   this.mitm_AddBatch = new System.Windows.Forms.MenuItem();
   this.mitm_DelBatch = new System.Windows.Forms.MenuItem();
   this.SuspendLayout();
   // 
   // TxtTemp
   // 
   this.TxtTemp.Name = "TxtTemp";
   // 
   // sbr_statusBar
   // 
   this.sbr_statusBar.Name = "sbr_statusBar";
   this.sbr_statusBar.Size = new System.Drawing.Size(877, 26);
   // 
   // tbr_Toolbar
   // 
   this.tbr_Toolbar.Name = "tbr_Toolbar";
   this.tbr_Toolbar.Size = new System.Drawing.Size(877, 42);
   // 
   // t_Menu
   // 
   this.t_Menu.DropDownMenu = this.ctmT_Menu;
   // 
   // ToolMenu
   // 
   this.ToolMenu.Popup += new System.EventHandler(this.ToolMenu_Popup);
   // 
   // CboReceiptNo
   // 
   this.CboReceiptNo.Name = "CboReceiptNo";
   this.CboReceiptNo.Size = new System.Drawing.Size(150, 20);
   // 
   // cbo_Year
   // 
   this.cbo_Year.Name = "cbo_Year";
   this.cbo_Year.Size = new System.Drawing.Size(56, 20);
   // 
   // cbo_Month
   // 
   this.cbo_Month.Name = "cbo_Month";
   this.cbo_Month.Size = new System.Drawing.Size(44, 20);
   // 
   // grd_Detail
   // 
   this.grd_Detail.Name = "grd_Detail";
   // 
   // grd_Footer
   // 
   this.grd_Footer.Name = "grd_Footer";
   // 
   // grd_Other
   // 
   this.grd_Other.Name = "grd_Other";
   // 
   // btnDown
   // 
   this.btnDown.Name = "btnDown";
   // 
   // grd_Header
   // 
   this.grd_Header.Name = "grd_Header";
   // 
   // grd_Bottom
   // 
   this.grd_Bottom.Name = "grd_Bottom";
   // 
   // grd_Top
   // 
   this.grd_Top.Name = "grd_Top";
   // 
   // ctmT_Menu
   // 
   this.ctmT_Menu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mitm_AddBatch,
            this.mitm_DelBatch});
   // 
   // mitm_AddBatch
   // 
   this.mitm_AddBatch.Index = 0;
   this.mitm_AddBatch.Text = "增加一批";
   this.mitm_AddBatch.Click += new System.EventHandler(this.mitm_AddBatch_Click);
   // 
   // mitm_DelBatch
   // 
   this.mitm_DelBatch.Index = 1;
   this.mitm_DelBatch.Text = "减少一批";
   this.mitm_DelBatch.Click += new System.EventHandler(this.mitm_DelBatch_Click);
   // 
   // frmbps_GoodsBatch
   // 
   this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
   this.ClientSize = new System.Drawing.Size(877, 505);
   this.Name = "frmbps_GoodsBatch";
   this.Load += new System.EventHandler(this.frmbps_GoodsBatch_Load);
   this.ResumeLayout(false);
  }
		#endregion

  private void frmbps_GoodsBatch_Load(object sender, System.EventArgs e)
  {
   this.ReceiptName = "采购到货分批";			
   InitInterface();
   IRefertoForm = new frmGridRefertoSelect(); 
  }

  private void ToolMenu_Popup(object sender, System.EventArgs e)
  {
  }

  private void mitm_AddBatch_Click(object sender, System.EventArgs e)
  {
   int colCount = this.grd_Detail.Cols;
   int nextRow = this.grd_Detail.Row+1;
   this.grd_Detail.RowInsert("",nextRow);
   this.grd_Detail.Row = nextRow;
   //...Õ¨  ± ˆ–¬◊¢µƒ––Õ¨ ±“ª∑› ˝æ›
   for(int i=0;i<colCount;i++)
    this.grd_Detail.SetCellText(nextRow,i,this.grd_Detail.GetCellText(nextRow-1,i));
   this.grd_Detail.SetRowNo();
   this.grd_Detail.SetCellText(nextRow,BATCHCODE_COl,"");      //≈˙∫≈
   this.grd_Detail.SetCellText(nextRow,BATCHNUM_COl,"");       //Àı»Î ˝¡ø
   this.grd_Detail.SetCellText(nextRow,PAST_BATCHCODE_COl,""); //‘≠ ºÀ˙∫≈
   this.grd_Detail.SetCellText(nextRow,REPORTCHECKCODE_COl,"");//∑¢ÀÕºÏ—È∫≈
  }

  private void mitm_DelBatch_Click(object sender, System.EventArgs e)
  {
   int row = this.grd_Detail.Row;
   this.grd_Detail.RowRemove(row);
   this.grd_Detail.SetRowNo();
  }

	/// <summary>
	/// ¥¶¿Ìµ•æ›±£¥Ê«∞µƒºÏ≤È
	/// </summary>
	/// <returns></returns>
  protected override bool ReceiptCheck()
  {
   bool isSuccess = base.ReceiptCheck();
   if(isSuccess)
   {
    if(!this.CheckPastBatchCode() || !this.CheckReportCheckCode())
     isSuccess = false;
    if(isSuccess)
    {
     if(grd_Detail.GetCellText(grd_Detail.Rows-1,BATCHSUM_COl)!=grd_Detail.GetCellText(grd_Detail.Rows-1,BATCHNUM_COl))
     {
      if(MessageBox.Show("分批后的数量和与分批前的总数量不相等，请检查后再保存！\n\r确实要保存吗？","提示",
                       MessageBoxButtons.YesNo,MessageBoxIcon.Information,
                       MessageBoxDefaultButton.Button2) ==
       DialogResult.No)
       isSuccess = false;
     }
    }
   }
   return isSuccess;
  }

  /// <summary>
  /// 检查原始批号
  /// </summary>
  /// <returns></returns>
  private bool CheckPastBatchCode()
  {
   bool isSuccess = true;
   int rows = grd_Detail.Rows;
   for(int i=1;i<rows-1;i++)
   {
    if(grd_Detail.GetCellText(i,1)!="" && grd_Detail.GetCellText(i,PAST_BATCHCODE_COl)=="" )
    {
     MessageBox.Show("第"+i+"行原始批号不能为空！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
     isSuccess = false;
     break;
    }
   }
   return isSuccess;
  }
  /// <summary>
  /// 检查送检行的报检号
  /// </summary>
  /// <returns></returns>
  private bool CheckReportCheckCode()
  {
   bool isSuccess = true;
   int rows = grd_Detail.Rows;
   for(int i=1;i<rows-1;i++)
   {
    if(grd_Detail.GetCellText(i,1)!="" && grd_Detail.GetCellText(i,REPORTCHECKCODE_COl)==""
     && grd_Detail.GetCellText(i,CHECKOROTHER_COl)=="送检")
    {
     MessageBox.Show("第"+i+"行报检号不能为空，请单击工具栏中菜单生成报检号！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
     isSuccess = false;
     break;
    }
   }
   return isSuccess;
  }
 }
}
