/*
 * Sales reservation form that reuses frmReceiptBase entirely, setting the receipt name "销售预约单" on
 * load and then calling InitInterface.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using JXC_MIS.MyClass;
using JXC_MIS.DataTier;
using JXC_MIS.UserTier;
namespace JXC_MIS.UserTier.NewForm
{
	/// <summary>
	/// frmSell 的摘要说明。
	/// </summary>
	public class frmSellPreengage : JXC_MIS.UserTier.BaseForm.frmReceiptBase
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmSellPreengage()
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
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(792, 553);
			this.Name = "frmSellPreengage";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "单据名称";
			this.Load += new System.EventHandler(this.frmSellPreengage_Load);

		}
		#endregion

		#region 窗体加载事件
		private void frmSellPreengage_Load(object sender, System.EventArgs e)
		{
			// The name is assigned before InitInterface, the same order the other receipt forms
			// here follow.
			ReceiptName="销售预约单";
			InitInterface();
		}
		#endregion
	}
}
