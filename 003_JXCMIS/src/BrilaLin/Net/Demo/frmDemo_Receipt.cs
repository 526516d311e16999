using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BrilaLin.Net.Demo
{
	public class frmDemo_Receipt : JXC_MIS.UserTier.BaseForm.frmReceiptBase
	{
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmDemo_Receipt()
		{
			// 
			// Œ™ Windows °µ€®¬ ±‡–¥◊÷”°∂‘…˘√˜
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
   this.pnl_Back.SuspendLayout();
   this.SuspendLayout();
   // 
   // TxtTemp
   // 
   this.TxtTemp.Name = "TxtTemp";
   // 
   // sbr_statusBar
   // 
   this.sbr_statusBar.Name = "sbr_statusBar";
   this.sbr_statusBar.Size = new System.Drawing.Size(672, 26);
   // 
   // tbr_Toolbar
   // 
   this.tbr_Toolbar.Name = "tbr_Toolbar";
   this.tbr_Toolbar.Size = new System.Drawing.Size(672, 42);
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
   // pnl_Back
   // 
   this.pnl_Back.Name = "pnl_Back";
   this.pnl_Back.Size = new System.Drawing.Size(672, 42);
   // 
   // frmDemo_Receipt
   // 
   this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
   this.ClientSize = new System.Drawing.Size(600, 313);
   this.Name = "frmDemo_Receipt";
   this.Load += new System.EventHandler(this.frmDemo_Receipt_Load);
   this.pnl_Back.ResumeLayout(false);
   this.ResumeLayout(false);
  }
		#endregion

  private void frmDemo_Receipt_Load(object sender, System.EventArgs e)
  {
   this.ReceiptName = "单据示例开发";
   InitInterface();
  }
 }
}
