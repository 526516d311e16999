/*
 * Configures a receipt form derived from frmReceiptBase. InitializeComponent renames and resizes
 * the inherited controls and hooks Load. Load then sets a fixed receipt name, calls InitInterface
 * and assigns a newly created grid refer-to selector to the base.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JXC_MIS.UserTier.BaseForm;
using JXC_MIS.UserTier.RefertoInput;

namespace JXC_MIS.UserTier.Qcs
{
    /// <summary>
    /// frmQcs_SelectProcess 的摘要说明。
    /// </summary>
    public class frmQcs_SelectProcess : JXC_MIS.UserTier.BaseForm.frmReceiptBase
    {
        private System.ComponentModel.IContainer components = null;

        public frmQcs_SelectProcess()
        {
            // The Load wiring happens inside this call, so skipping it would leave the receipt
            // unnamed and without a selector.
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                if(components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.TxtTemp.Name = "TxtTemp";
            this.sbr_statusBar.Name = "sbr_statusBar";
            this.sbr_statusBar.Size = new System.Drawing.Size(697, 26);
            this.tbr_Toolbar.Name = "tbr_Toolbar";
            this.tbr_Toolbar.Size = new System.Drawing.Size(697, 42);
            this.CboReceiptNo.Name = "CboReceiptNo";
            this.CboReceiptNo.Size = new System.Drawing.Size(150, 20);
            this.cbo_Year.Name = "cbo_Year";
            this.cbo_Year.Size = new System.Drawing.Size(56, 20);
            this.cbo_Month.Name = "cbo_Month";
            this.cbo_Month.Size = new System.Drawing.Size(44, 20);
            this.grd_Detail.Name = "grd_Detail";
            this.grd_Footer.Name = "grd_Footer";
            this.grd_Other.Name = "grd_Other";
            this.btnDown.Name = "btnDown";
            this.grd_Header.Name = "grd_Header";
            this.grd_Bottom.Name = "grd_Bottom";
            this.grd_Top.Name = "grd_Top";
            this.pnl_Back.Name = "pnl_Back";
            this.pnl_Back.Size = new System.Drawing.Size(697, 42);
            // 
            // frmQcs_SelectProcess
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(648, 361);
            this.Name = "frmQcs_SelectProcess";
            this.Load += new System.EventHandler(this.frmQcs_SelectProcess_Load);

        }
        #endregion

        private void frmQcs_SelectProcess_Load(object sender, System.EventArgs e)
        {
            // The name is set first because InitInterface follows immediately and works with it.
            this.ReceiptName="筛选工序";
            InitInterface();
            frmGridRefertoSelect frm=new frmGridRefertoSelect();
            // The base form reads the refer-to form from IRefertoForm, so the new selector is
            // stored there.
            IRefertoForm=frm;
		}
	}
}
