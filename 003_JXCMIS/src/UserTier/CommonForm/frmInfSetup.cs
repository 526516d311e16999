/*
 * Specialises the receipt base form for information setup. On Load it passes the name held in
 * _ReceiptName to the inherited ReceiptName, then builds the interface through InitInterface and
 * switches the toolbar with ToolBarType(false). InfName must be set before the form loads to
 * change what gets built.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using JXC_MIS.UserTier.BaseForm;
using JXC_MIS.UserTier.CommonForm;

namespace JXC_MIS.UserTier.CommonForm
{
	/// <summary>
	/// frmInfSetup 的摘要说明。
	/// </summary>
	public class frmInfSetup : JXC_MIS.UserTier.BaseForm.frmReceiptBase
	{
    #region 属性
    public string InfName
    {
      get{return this._ReceiptName;}
      set{this._ReceiptName=value;}
    }
    #endregion
    #region 字段
    /// <summary>
    /// Default name used when InfName is never set.
    /// </summary>
    private string _ReceiptName="单据名称";
    /// <summary>
    /// 必需的设计器变量。
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    #endregion

    #region 窗件方法
		public frmInfSetup()
		{
			// 该调用是 Windows 窗体设计器所必需的。
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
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
      this.sbr_statusBar.Name = "sbr_statusBar";
      this.sbr_statusBar.Size = new System.Drawing.Size(766, 26);
      this.tbr_Toolbar.Name = "tbr_Toolbar";
      this.tbr_Toolbar.Size = new System.Drawing.Size(766, 42);
      this.t_Save.Enabled = false;
      this.t_Cancel.Enabled = false;
      this.CboReceiptNo.Name = "CboReceiptNo";
      this.CboReceiptNo.Size = new System.Drawing.Size(150, 20);
      this.cbo_Year.Name = "cbo_Year";
      this.cbo_Year.Size = new System.Drawing.Size(56, 20);
      this.cbo_Month.Name = "cbo_Month";
      this.cbo_Month.Size = new System.Drawing.Size(44, 20);
      this.grd_Detail.CellBackColor = System.Drawing.SystemColors.ActiveBorder;
      this.grd_Detail.CellForeColor = System.Drawing.Color.Black;
      this.grd_Detail.Name = "grd_Detail";
      this.grd_Footer.Name = "grd_Footer";
      this.grd_Other.Name = "grd_Other";
      this.btnDown.Name = "btnDown";
      this.grd_Header.Name = "grd_Header";
      this.grd_Bottom.Name = "grd_Bottom";
      this.grd_Top.Name = "grd_Top";
      this.pnl_Back.Name = "pnl_Back";
      this.pnl_Back.Size = new System.Drawing.Size(766, 42);
      // 
      // frmInfSetup
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
      this.ClientSize = new System.Drawing.Size(782, 505);
      this.Name = "frmInfSetup";
      this.Load += new System.EventHandler(this.frmInfSetup_Load);
    }
		#endregion
    #endregion

    #region 事件
    private void frmInfSetup_Load(object sender, System.EventArgs e)
    {
      ReceiptName=_ReceiptName;
      InitInterface();
      ToolBarType(false);
    }

    #endregion
  }
}
