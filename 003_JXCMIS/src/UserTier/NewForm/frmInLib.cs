/*
 * Receipt form built on frmReceiptBase; apart from a Load handler, it sets only its size, caption
 * and centred start position. When the form loads, it names the receipt and then asks the base
 * form to build its interface.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JXC_MIS.UserTier;

namespace JXC_MIS.UserTier.NewForm
{
	public class frmInLib : JXC_MIS.UserTier.BaseForm.frmReceiptBase
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmInLib()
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
			// The base form's cleanup runs whether or not disposing is true.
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
			this.Name = "frmInLib";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "单据名称";
			this.Load += new System.EventHandler(this.frmInLib_Load);

		}
		#endregion
		private void frmInLib_Load(object sender, System.EventArgs e)
		{
            // The receipt name is set before InitInterface, so the base form can read it while
            // building the screen.
            this.ReceiptName = "入库单";
			base.InitInterface();
		}
	}
}
