/*
 * Sales intent order entry form whose receipt behaviour comes from frmReceiptBase. On load it
 * names the receipt "销售意向单" and builds the interface. It also overrides the toolbar handler, but
 * adds nothing for the save button beyond what the base handler does.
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
	public class frmSellOrder : JXC_MIS.UserTier.BaseForm.frmReceiptBase
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmSellOrder()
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
			this.Name = "frmSellOrder";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "单据名称";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmSellOrder_Closing);
			this.Load += new System.EventHandler(this.frmSellOrder_Load);

		}
		#endregion

		#region 窗体加载事件
		private void frmSellOrder_Load(object sender, System.EventArgs e)
		{
			ReceiptName="销售意向单";
			InitInterface();
		}
		#endregion

		#region 窗体退出事件
		private void frmSellOrder_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
		
		}
		#endregion

		#region 窗体工具栏保存数据
		protected override void tbr_Toolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			// The base handler runs first for every button; each button needs a non-null Tag,
			// since ToString is called on it to pick the case.
			base.tbr_Toolbar_ButtonClick (sender, e);
			switch(e.Button.Tag.ToString())
			{
				case "保存" :
					return;
			}
		}
		#endregion
	}
}
