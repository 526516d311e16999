/*
 * Purchase order receipt form (采购订单) derived from frmReceiptBase; it declares no controls of its
 * own and names and sizes inherited ones in InitializeComponent. Once loaded, it sets the receipt
 * name, calls InitInterface and assigns a grid-based reference picker, in that order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Xml.Serialization;
using JXC_MIS.UserTier.BaseForm ;
using JXC_MIS.UserTier.RefertoInput ;
namespace JXC_MIS.UserTier.bps
{
	/// <summary>
	/// frmbps_Purchase 的摘要说明。
	/// </summary>
	public class frmbps_Purchase : JXC_MIS.UserTier.BaseForm.frmReceiptBase
	{

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmbps_Purchase()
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
			// Managed components are released only on an explicit Dispose call, not during
			// finalization, while base cleanup runs either way.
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
			// 
			// btnDown
			// 
			this.btnDown.Name = "btnDown";
			// 
			// TxtTemp
			// 
			this.TxtTemp.Name = "TxtTemp";
			// 
			// grd_Top
			// 
			this.grd_Top.Name = "grd_Top";
			// 
			// grd_Header
			// 
			this.grd_Header.Name = "grd_Header";
			// 
			// grd_Footer
			// 
			this.grd_Footer.Name = "grd_Footer";
			// 
			// grd_Bottom
			// 
			this.grd_Bottom.Name = "grd_Bottom";
			// 
			// grd_Detail
			// 
			this.grd_Detail.Name = "grd_Detail";
			// 
			// grd_Other
			// 
			this.grd_Other.Name = "grd_Other";
			// 
			// sbr_statusBar
			// 
			this.sbr_statusBar.Name = "sbr_statusBar";
			// 
			// tbr_Toolbar
			// 
			this.tbr_Toolbar.Name = "tbr_Toolbar";
			this.tbr_Toolbar.Size = new System.Drawing.Size(712, 42);
			// 
			// CboReceiptNo
			// 
			this.CboReceiptNo.Name = "CboReceiptNo";
			// 
			// cbo_Year
			// 
			this.cbo_Year.Name = "cbo_Year";
			// 
			// cbo_Month
			// 
			this.cbo_Month.Name = "cbo_Month";
			// 
			// frmbps_Purchase
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(712, 361);
			this.Name = "frmbps_Purchase";
			this.Load += new System.EventHandler(this.frmbps_Purchase_Load);

		}
		#endregion

		#region 窗体加载和退出事件
		/// <summary>
		/// 窗体加载事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmbps_Purchase_Load(object sender, System.EventArgs e)
		{
			ReceiptName = "采购订单";
			InitInterface();
			this.IRefertoForm = new frmGridRefertoSelect();
		}

		#endregion

	}
}
