/*
 * A stock-archive form built on frmTreeFlexGrid. On load it sets the tree and grid layout, fills
 * the tree from I_ProductLevel codes, names and grades, and fills grd_Top through the stored
 * procedure up_dalsavex_LibStore. The filter text always comes from cbo_FliterValue, which starts
 * at "<全部>". The user changes it by clicking a tree node or by typing and pressing Enter, and each
 * of these paths reloads the grid through ShowData.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using JXC_MIS.DataTier; 
using JXC_MIS.MyClass;
using JXC_MIS.UserTier.BaseForm;
using JXC_MIS.UserTier;
using ljs;

//存货档案窗体
namespace JXC_MIS.UserTier.NewForm
{
	public class frmStore : frmTreeFlexGrid 
	{
		private Label label1;
		private System.Windows.Forms.ComboBox cbo_FliterValue;
		private System.Windows.Forms.ComboBox cbo_FilterName;
		private System.Windows.Forms.DateTimePicker dt_End;
		private System.ComponentModel.IContainer components = null;

		public frmStore()
		{
			InitializeComponent();
		}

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
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmStore));
			this.cbo_FliterValue = new System.Windows.Forms.ComboBox();
			this.cbo_FilterName = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.dt_End = new System.Windows.Forms.DateTimePicker();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(726, 446);
			// 
			// spt_H
			// 
			this.spt_H.Location = new System.Drawing.Point(144, 198);
			this.spt_H.Name = "spt_H";
			this.spt_H.Size = new System.Drawing.Size(582, 4);
			// 
			// spt_V
			// 
			this.spt_V.Location = new System.Drawing.Point(140, 0);
			this.spt_V.Name = "spt_V";
			this.spt_V.Size = new System.Drawing.Size(4, 446);
			// 
			// tv_Tree
			// 
			this.tv_Tree.Name = "tv_Tree";
			this.tv_Tree.Size = new System.Drawing.Size(140, 446);
			// 
			// cbo_SetupName
			// 
			this.cbo_SetupName.Name = "cbo_SetupName";
			this.cbo_SetupName.Size = new System.Drawing.Size(124, 20);
			// 
			// pnl_Filter
			// 
			this.pnl_Filter.Name = "pnl_Filter";
			// 
			// cmd_Cancel
			// 
			this.cmd_Cancel.Name = "cmd_Cancel";
			// 
			// cmd_ExeQuery
			// 
			this.cmd_ExeQuery.Name = "cmd_ExeQuery";
			// 
			// grd_Filter
			// 
			this.grd_Filter.Name = "grd_Filter";
			// 
			// sbr_StatusBar
			// 
			this.sbr_StatusBar.Name = "sbr_StatusBar";
			this.sbr_StatusBar.Size = new System.Drawing.Size(726, 25);
			// 
			// tbr_Toolbar
			// 
			this.tbr_Toolbar.Name = "tbr_Toolbar";
			this.tbr_Toolbar.Size = new System.Drawing.Size(726, 28);
			// 
			// grd_Top
			// 
			this.grd_Top.Location = new System.Drawing.Point(144, 0);
			this.grd_Top.Name = "grd_Top";
			this.grd_Top.Size = new System.Drawing.Size(582, 198);
			// 
			// grd_Bottom
			// 
			this.grd_Bottom.Location = new System.Drawing.Point(144, 202);
			this.grd_Bottom.Name = "grd_Bottom";
			this.grd_Bottom.Size = new System.Drawing.Size(580, 244);
			// 
			// img_ImageList
			// 
			this.img_ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_ImageList.ImageStream")));
			// 
			// cbo_FliterValue
			// 
			this.cbo_FliterValue.Items.AddRange(new object[] {
																 "<全部>"});
			this.cbo_FliterValue.Location = new System.Drawing.Point(394, 4);
			this.cbo_FliterValue.Name = "cbo_FliterValue";
			this.cbo_FliterValue.Size = new System.Drawing.Size(170, 20);
			this.cbo_FliterValue.TabIndex = 25;
			this.cbo_FliterValue.Text = "<全部>";
			this.cbo_FliterValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbo_FliterValue_KeyPress);
			// 
			// cbo_FilterName
			// 
			this.cbo_FilterName.Items.AddRange(new object[] {
																"国标型号",
																"国标代码"});
			this.cbo_FilterName.Location = new System.Drawing.Point(278, 2);
			this.cbo_FilterName.Name = "cbo_FilterName";
			this.cbo_FilterName.Size = new System.Drawing.Size(84, 20);
			this.cbo_FilterName.TabIndex = 23;
			this.cbo_FilterName.Text = "国标型号";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(212, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(442, 12);
			this.label1.TabIndex = 24;
			this.label1.Text = "查询内容：                值：                             截止日期：";
			// 
			// dt_End
			// 
			this.dt_End.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dt_End.Location = new System.Drawing.Point(626, 4);
			this.dt_End.Name = "dt_End";
			this.dt_End.Size = new System.Drawing.Size(102, 21);
			this.dt_End.TabIndex = 26;
			// 
			// frmStore
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(726, 499);
			this.Controls.Add(this.dt_End);
			this.Controls.Add(this.cbo_FliterValue);
			this.Controls.Add(this.cbo_FilterName);
			this.Controls.Add(this.label1);
			this.Name = "frmStore";
			this.Load += new System.EventHandler(this.frmStore_Load);
			this.Controls.SetChildIndex(this.tbr_Toolbar, 0);
			this.Controls.SetChildIndex(this.sbr_StatusBar, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.pnl_Filter, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.cbo_FilterName, 0);
			this.Controls.SetChildIndex(this.cbo_FliterValue, 0);
			this.Controls.SetChildIndex(this.dt_End, 0);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The tree width, splitter and top-grid height are set before ShowResize is called. The
		/// first grid load passes "&lt;全部&gt;", the combo's default text.
		/// </summary>
		private void frmStore_Load(object sender, System.EventArgs e)
		{
			this.tv_Tree.Width = 140;
			this.spt_H.Visible = true;
			this.grd_Top.Height = 100;
			this.spt_H.BringToFront();		
			this.ShowResize();
			
			//显示树形列表
			this.InitTreeData("SELECT fcCode, fcName, fnGrade FROM I_ProductLevel");
			//显示表格列表
			this.ShowData(this.grd_Top,this.cbo_FliterValue.Text);
		}
		private void ShowData(MyFlexGrid p_FlexGrid,string p_Filter)	//链接数据表格
		{
			// Quotes in the filter are doubled and null becomes an empty string, so the text
			// always stays one quoted argument of the procedure call. Clearing first keeps rows of
			// an earlier, longer list out of the new one.
			p_FlexGrid.Clear();
			GridDataDisplay.ShowGridData(p_FlexGrid, "up_dalsavex_LibStore '"+(p_Filter ?? "").Replace("'", "''")+"'");
		}

		protected override void tv_Tree_Click(object sender, System.EventArgs e)
		{
			// A product-level node filters the stock list by its code, as in frmItemStore.
			if (this.tv_Tree.SelectedNode != null)
			{
				// The node's Tag text is copied into the combo first, so the combo shows the
				// filter in use and a later Enter reloads with the same filter.
				this.cbo_FliterValue.Text = this.tv_Tree.SelectedNode.Tag.ToString();
				this.ShowData(this.grd_Top, this.cbo_FliterValue.Text);
			}
		}

		private void cbo_FliterValue_KeyPress(object sender, KeyPressEventArgs e)
		{
			// '\r' is the Enter key. Other keys only edit the combo text and do not query.
			if (e.KeyChar == '\r')
			{
				this.ShowData(this.grd_Top,this.cbo_FliterValue.Text);
			}
		}

		private void grd_Top_DoubleClick(object sender, System.EventArgs e)
		{
		}
	}
}
