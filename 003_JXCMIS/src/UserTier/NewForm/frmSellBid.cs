/*
 * Drives the sales quotation screen on the shared receipt base form. The designer code only names
 * and sizes inherited controls. On load, the handler sets ReceiptName to the quotation title and
 * then calls InitInterface, leaving all grid, toolbar and save behaviour to the base form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using JXC_MIS.DataTier;
using JXC_MIS.UserTier.BaseForm;

namespace JXC_MIS.UserTier.NewForm
{
	public class frmSellBid : JXC_MIS.UserTier.BaseForm.frmReceiptBase
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmSellBid()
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
                if (components != null)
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
            this.TxtTemp.Name = "TxtTemp";
            this.grd_Top.Name = "grd_Top";
            this.grd_Header.Name = "grd_Header";
            this.grd_Footer.Name = "grd_Footer";
            this.grd_Bottom.Name = "grd_Bottom";
            this.sbr_statusBar.Name = "sbr_statusBar";
            this.grd_Detail.Name = "grd_Detail";
            this.tbr_Toolbar.Name = "tbr_Toolbar";
            this.tbr_Toolbar.Size = new System.Drawing.Size(850, 42);
            this.CboReceiptNo.Name = "CboReceiptNo";
            this.CboReceiptNo.Size = new System.Drawing.Size(102, 20);
            this.grd_Other.Name = "grd_Other";
            this.cbo_Year.Name = "cbo_Year";
            this.cbo_Year.Size = new System.Drawing.Size(48, 20);
            this.cbo_Month.Name = "cbo_Month";
            this.cbo_Month.Size = new System.Drawing.Size(38, 20);
            // 
            // frmSellBid
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(576, 361);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmSellBid";
            this.Load += new System.EventHandler(this.frmSellBid_Load);

        }
		#endregion

        /// <summary>
        /// ReceiptName is assigned before InitInterface, matching the order used by the sales
        /// receipt form.
        /// </summary>
        private void frmSellBid_Load(object sender, System.EventArgs e)
        {
            ReceiptName = "销售报价单";
            InitInterface();
        }
    }
}
