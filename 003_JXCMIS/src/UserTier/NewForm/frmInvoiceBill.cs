/*
 * Invoice-list receipt form on frmReceiptBase that adds only its size, caption and centred start
 * position, plus a Load handler. The Load handler sets the receipt name first and then calls the
 * base InitInterface.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JXC_MIS.UserTier;

namespace JXC_MIS.UserTier.NewForm
{
	public class frmInvoiceBill : JXC_MIS.UserTier.BaseForm.frmReceiptBase
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmInvoiceBill()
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
			// Runs after the local cleanup on every call, so the inherited controls are always
			// released.
			base.Dispose( disposing );
		}
		#region "Windows 窗体设计器生成的代码"
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(792, 553);
			this.Name = "frmInvoiceBill";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "单据名称";
			this.Load += new System.EventHandler(this.frmInvoiceBill_Load);

		}
		#endregion
		private void frmInvoiceBill_Load(object sender, System.EventArgs e)
		{
			// Assigned before InitInterface runs, so that anything the base form builds from
			// ReceiptName uses this name.
			this.ReceiptName = "销售发票清单";
			base.InitInterface();		
		}
	}
}
