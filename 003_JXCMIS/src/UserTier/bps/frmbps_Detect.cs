using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using JXC_MIS.UserTier.BaseForm;
using JXC_MIS.UserTier.RefertoInput;

namespace JXC_MIS.UserTier.bps
{
	public class frmbps_Detect : frmReceiptBase
	{
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmbps_Detect()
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
   this.SuspendLayout();
   // 
   // TxtTemp
   // 
   this.TxtTemp.Name = "TxtTemp";
   // 
   // sbr_statusBar
   // 
   this.sbr_statusBar.Name = "sbr_statusBar";
   // 
   // tbr_Toolbar
   // 
   this.tbr_Toolbar.Name = "tbr_Toolbar";
   this.tbr_Toolbar.Size = new Size(894, 42);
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
   // frmbps_Detect
   // 
   this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
   this.ClientSize = new System.Drawing.Size(894, 505);
   this.Name = "frmbps_Detect";
   this.Load += new System.EventHandler(this.frmbps_Detect_Load);
   this.ResumeLayout(false);
  }
		#endregion

  private void frmbps_Detect_Load(object sender, System.EventArgs e)
  {
   this.ReceiptName = "军品检测";			
   InitInterface();
   IRefertoForm = new frmGridRefertoSelect(); 
  }
 }
}
