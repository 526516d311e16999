/*
 * Sales collection receipt form built on frmReceiptBase. A caller may set the collection type
 * through SetReceiptType before showing it. On load the form names itself "销售收款单", passes that
 * type to the base, builds the interface and starts a new receipt. It adds four tool menu entries,
 * a separator and three collection commands, and only the fixed-amount command has a handler here.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using JXC_MIS.MyClass;
using JXC_MIS.DataTier;
using JXC_MIS.UserTier;
using JXC_MIS.UserTier.BaseForm;
namespace JXC_MIS.UserTier.NewForm
{
	/// <summary>
	/// frmSell 的摘要说明。
	/// </summary>
	public class frmSellReceive : JXC_MIS.UserTier.BaseForm.frmReceiptBase
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem mnu_AutoForMoney;
		private System.Windows.Forms.MenuItem mnu_QueryPrepay;
		private System.Windows.Forms.MenuItem mnu_AutoForPrepay;
		private string _ReceiptType = "";
		/// <summary>
		/// Write-only; it takes effect only if set before Load, since Load copies it once, and when
		/// left unset the type stays "".
		/// </summary>
		public string SetReceiptType
		{
			set{_ReceiptType = value;}
		}

		public frmSellReceive()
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
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.mnu_AutoForMoney = new System.Windows.Forms.MenuItem();
			this.mnu_QueryPrepay = new System.Windows.Forms.MenuItem();
			this.mnu_AutoForPrepay = new System.Windows.Forms.MenuItem();
			this.TxtTemp.Name = "TxtTemp";
			this.sbr_statusBar.Location = new System.Drawing.Point(0, 527);
			this.sbr_statusBar.Name = "sbr_statusBar";
			this.sbr_statusBar.Size = new System.Drawing.Size(792, 26);
			this.tbr_Toolbar.Name = "tbr_Toolbar";
			this.tbr_Toolbar.Size = new System.Drawing.Size(792, 42);
			this.ToolMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItem1,
                                                                                      this.mnu_QueryPrepay,
																					  this.mnu_AutoForMoney,
																					  this.mnu_AutoForPrepay});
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
			this.pnl_Back.Size = new System.Drawing.Size(792, 42);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 4;
			this.menuItem1.Text = "-";
			// 
			// mnu_AutoForMoney
			// 
			this.mnu_AutoForMoney.Index = 6;
			this.mnu_AutoForMoney.Text = "设定金额自动收款";
			this.mnu_AutoForMoney.Click += new System.EventHandler(this.mnu_AutoForMoney_Click);
			// 
			// mnu_QueryPrepay
			// 
			this.mnu_QueryPrepay.Index = 5;
			this.mnu_QueryPrepay.Text = "查预收款余额";
			// 
			// mnu_AutoForPrepay
			// 
			this.mnu_AutoForPrepay.Index = 7;
			this.mnu_AutoForPrepay.Text = "用预收款自动收款";
			// 
			// frmSellReceive
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(792, 553);
			this.Name = "frmSellReceive";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "单据名称";
			this.Load += new System.EventHandler(this.frmSellReceive_Load);
		}
		#endregion

		#region 窗体加载事件
		private void frmSellReceive_Load(object sender, System.EventArgs e)
		{
			ReceiptName="销售收款单";
			ReceiptType = _ReceiptType;
			InitInterface();
			// ReceiptAdd comes after InitInterface, so the new receipt starts on the already built
			// interface.
			ReceiptAdd();
		}
		#endregion


		#region 设定销售自动收款
		private void mnu_AutoForMoney_Click(object sender, System.EventArgs e)
		{
			frmInputBox _Frm = new frmInputBox();
			_Frm.Prompt = "请输入本次收款额：";
			_Frm.Title = "收款金额设定";
			_Frm.Default = "";
			_Frm.ShowDialog();
			// Read after ShowDialog returns, that is, once the input box has been closed.
			string a = _Frm.GetInputText();
		}
		#endregion
		
	}
}
