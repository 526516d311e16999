/*
 * A receipt form built on frmReceiptBase. Construction names and sizes the shared toolbar, status
 * bar, combo boxes, grids and panel, and hooks Load. The Load handler then sets the receipt title,
 * calls InitInterface and attaches a frmGridRefertoSelect as IRefertoForm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using JXC_MIS.UserTier.BaseForm;


namespace JXC_MIS.UserTier.Qcs
{
    public class frmQcs_AGroupCheck : frmReceiptBase
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent also subscribes the Load handler, so the receipt setup waits until
        /// the form first loads.
        /// </summary>
        public frmQcs_AGroupCheck()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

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
            // frmQcs_AGroupCheck
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(648, 361);
            this.Name = "frmQcs_AGroupCheck";
            this.Load += new System.EventHandler(this.frmQcs_AGroupCheck_Load);

        }
        #endregion

        private void frmQcs_AGroupCheck_Load(object sender, System.EventArgs e)
        {
            // This is assigned before InitInterface, so the title is already set while that call
            // runs.
            this.ReceiptName = "A组检验";
            this.InitInterface();
            JXC_MIS.UserTier.RefertoInput.frmGridRefertoSelect frm = new JXC_MIS.UserTier.RefertoInput.frmGridRefertoSelect();//参照选择

            this.IRefertoForm = frm; 
        }
    }
}
