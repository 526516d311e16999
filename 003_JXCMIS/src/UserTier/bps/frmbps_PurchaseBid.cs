/*
 * Purchase inquiry receipt form (采购询价) on top of frmReceiptBase. InitializeComponent names the
 * inherited controls, sets the status bar, toolbar and back panel to 731 pixels wide and gives the
 * number, year and month selectors 150, 56 and 44 pixel widths. The Load handler then sets the
 * receipt name, builds the interface and attaches a grid reference picker.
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
	/// frmbps_PurchaseBid 的摘要说明。
	/// </summary>
	public class frmbps_PurchaseBid : JXC_MIS.UserTier.BaseForm.frmReceiptBase
	{

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmbps_PurchaseBid()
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
			// 
			// TxtTemp
			// 
			this.TxtTemp.Name = "TxtTemp";
			// 
			// sbr_statusBar
			// 
			this.sbr_statusBar.Name = "sbr_statusBar";
			this.sbr_statusBar.Size = new System.Drawing.Size(731, 26);
			// 
			// tbr_Toolbar
			// 
			this.tbr_Toolbar.Name = "tbr_Toolbar";
			this.tbr_Toolbar.Size = new System.Drawing.Size(731, 42);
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
			// pnl_Back
			// 
			this.pnl_Back.Name = "pnl_Back";
			this.pnl_Back.Size = new System.Drawing.Size(731, 42);
			// 
			// frmbps_PurchaseBid
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(718, 457);
			this.Name = "frmbps_PurchaseBid";
			this.Load += new System.EventHandler(this.frmbps_PurchaseBid_Load);

		}
		#endregion

		#region 窗体加载和退出事件
		/// <summary>
		/// 窗体加载事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmbps_PurchaseBid_Load(object sender, System.EventArgs e)
		{
			ReceiptName = "采购询价";
			InitInterface();
			// The picker is assigned after InitInterface, the same load order as the plan and
			// order forms.
			this.IRefertoForm = new frmGridRefertoSelect();
		}

		#endregion

	}
}
