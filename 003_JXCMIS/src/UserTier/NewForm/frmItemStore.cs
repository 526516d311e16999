/*
 * Shows a stock lookup dialog. A stored procedure fills the top grid, and the user marks rows
 * whose copies collect in a separate table that the bottom grid shows and GetDataTable exposes.
 * Column 0 of the top grid holds either the 1-based row number or "√" as the mark, and every
 * selection handler reads or writes that cell. The tree and the filter box both reload the top
 * grid through ShowData. The collected table's columns are set once at load from the first result.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;


namespace JXC_MIS.UserTier.NewForm
{
	public class frmItemStore : JXC_MIS.UserTier.BaseForm.frmTreeWindows
	{
		private System.Windows.Forms.ComboBox cbo_FilterName;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cbo_FliterValue;
		private System.Windows.Forms.CheckBox chk_AllSelect;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.Button cmd_Insert;
		private System.Windows.Forms.ContextMenu Menu_Right;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.DataGridTableStyle 列一;
		private System.Windows.Forms.DataGridBoolColumn dataGridBoolColumn1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
		private System.Windows.Forms.Button cmd_OK;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Holds the collected rows. Its columns are the captions of the first query result, and
		/// column 0 holds the rows' own 1-based order.
		/// </summary>
		private System.Data.DataTable dt=new DataTable();
		/// <summary>
		/// Holds the latest query result and is replaced on each ShowData call, so Tables[0] exists
		/// only after the first call.
		/// </summary>
		private System.Data.DataSet    dst=new DataSet();

		public frmItemStore()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The caller reads this after ShowDialog returns to get the collected rows.
		/// </summary>
		public System.Data.DataTable GetDataTable
		{
			get{return dt;}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmItemStore));
			this.cbo_FilterName = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.cbo_FliterValue = new System.Windows.Forms.ComboBox();
			this.chk_AllSelect = new System.Windows.Forms.CheckBox();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
			this.cmd_Insert = new System.Windows.Forms.Button();
			this.Menu_Right = new System.Windows.Forms.ContextMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.列一 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridBoolColumn1 = new System.Windows.Forms.DataGridBoolColumn();
			this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.cmd_OK = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.grd_Bottom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grd_Top)).BeginInit();
			this.SuspendLayout();
			// 
			// cbo_SetupName
			// 
			this.cbo_SetupName.Location = new System.Drawing.Point(492, 12);
			this.cbo_SetupName.Name = "cbo_SetupName";
			this.cbo_SetupName.Size = new System.Drawing.Size(48, 20);
			this.cbo_SetupName.Visible = true;
			// 
			// sbr_StatusBar
			// 
			this.sbr_StatusBar.Location = new System.Drawing.Point(0, 506);
			this.sbr_StatusBar.Name = "sbr_StatusBar";
			this.sbr_StatusBar.Size = new System.Drawing.Size(762, 25);
			// 
			// tbr_Toolbar
			// 
			this.tbr_Toolbar.Name = "tbr_Toolbar";
			this.tbr_Toolbar.Size = new System.Drawing.Size(762, 41);
			// 
			// panel1
			// 
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(762, 465);
			// 
			// spt_H
			// 
			this.spt_H.Location = new System.Drawing.Point(3, 234);
			this.spt_H.Name = "spt_H";
			this.spt_H.Size = new System.Drawing.Size(759, 3);
			// 
			// grd_Bottom
			// 
			this.grd_Bottom.CaptionText = "被选列表";
			this.grd_Bottom.ContextMenu = this.Menu_Right;
			this.grd_Bottom.Location = new System.Drawing.Point(3, 237);
			this.grd_Bottom.Name = "grd_Bottom";
			this.grd_Bottom.Size = new System.Drawing.Size(761, 150);
			this.grd_Bottom.TabIndex = 5;
			// The seven styles are empty (no mapping name, no columns), and Mono takes only one style
			// per mapping name.
			this.grd_Bottom.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																									this.dataGridTableStyle1});
			// 
			// grd_Top
			// 
			this.grd_Top.CaptionBackColor = System.Drawing.Color.LightGray;
			this.grd_Top.CaptionText = "库存查询列表";
			this.grd_Top.Location = new System.Drawing.Point(3, 0);
			this.grd_Top.Name = "grd_Top";
			this.grd_Top.PreferredRowHeight = 16;
			this.grd_Top.ReadOnly = true;
			this.grd_Top.RowHeaderWidth = 25;
			this.grd_Top.Size = new System.Drawing.Size(759, 234);
			this.grd_Top.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																								this.列一});
			this.grd_Top.DoubleClick += new System.EventHandler(this.grd_Top_DoubleClick);
			this.grd_Top.Navigate += new System.Windows.Forms.NavigateEventHandler(this.grd_Top_Navigate);
			// 
			// spt_V
			// 
			this.spt_V.Location = new System.Drawing.Point(0, 0);
			this.spt_V.Name = "spt_V";
			this.spt_V.Size = new System.Drawing.Size(3, 465);
			// 
			// tv_Tree
			// 
			this.tv_Tree.Name = "tv_Tree";
			this.tv_Tree.Size = new System.Drawing.Size(0, 465);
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
			// cbo_FilterName
			// 
			this.cbo_FilterName.Items.AddRange(new object[] {
																"国标型号",
																"国标代码"});
			this.cbo_FilterName.Location = new System.Drawing.Point(316, 12);
			this.cbo_FilterName.Name = "cbo_FilterName";
			this.cbo_FilterName.Size = new System.Drawing.Size(84, 20);
			this.cbo_FilterName.TabIndex = 14;
			this.cbo_FilterName.Text = "国标型号";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(252, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(246, 23);
			this.label1.TabIndex = 15;
			this.label1.Text = "查询内容：                值：";
			// 
			// cbo_FliterValue
			// 
			this.cbo_FliterValue.Items.AddRange(new object[] {
																 "<全部>"});
			this.cbo_FliterValue.Location = new System.Drawing.Point(436, 16);
			this.cbo_FliterValue.Name = "cbo_FliterValue";
			this.cbo_FliterValue.Size = new System.Drawing.Size(170, 20);
			this.cbo_FliterValue.TabIndex = 16;
			this.cbo_FliterValue.Text = "<全部>";
			this.cbo_FliterValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbo_FliterValue_KeyPress);
			// 
			// chk_AllSelect
			// 
			this.chk_AllSelect.Location = new System.Drawing.Point(614, 16);
			this.chk_AllSelect.Name = "chk_AllSelect";
			this.chk_AllSelect.Size = new System.Drawing.Size(50, 24);
			this.chk_AllSelect.TabIndex = 17;
			this.chk_AllSelect.Text = "全选";
			this.chk_AllSelect.CheckedChanged += new System.EventHandler(this.chk_AllSelect_CheckedChanged);
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.grd_Bottom;
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle1.MappingName = "";
			// 
			// dataGridTableStyle2
			// 
			this.dataGridTableStyle2.DataGrid = this.grd_Bottom;
			this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle2.MappingName = "";
			// 
			// dataGridTableStyle3
			// 
			this.dataGridTableStyle3.DataGrid = this.grd_Bottom;
			this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle3.MappingName = "";
			// 
			// dataGridTableStyle4
			// 
			this.dataGridTableStyle4.DataGrid = this.grd_Bottom;
			this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle4.MappingName = "";
			// 
			// dataGridTableStyle5
			// 
			this.dataGridTableStyle5.DataGrid = this.grd_Bottom;
			this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle5.MappingName = "";
			// 
			// dataGridTableStyle6
			// 
			this.dataGridTableStyle6.DataGrid = this.grd_Bottom;
			this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle6.MappingName = "";
			// 
			// dataGridTableStyle7
			// 
			this.dataGridTableStyle7.DataGrid = this.grd_Bottom;
			this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle7.MappingName = "";
			// 
			// cmd_Insert
			// 
			this.cmd_Insert.Location = new System.Drawing.Point(660, 18);
			this.cmd_Insert.Name = "cmd_Insert";
			this.cmd_Insert.Size = new System.Drawing.Size(42, 23);
			this.cmd_Insert.TabIndex = 18;
			this.cmd_Insert.Text = "加入";
			this.cmd_Insert.Click += new System.EventHandler(this.cmd_Insert_Click);
			// 
			// Menu_Right
			// 
			this.Menu_Right.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.menuItem1});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.Text = "生成销售单";
			// 
			// 列一
			// 
			this.列一.DataGrid = this.grd_Top;
			this.列一.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																									this.dataGridBoolColumn1,
																									this.dataGridTextBoxColumn1});
			this.列一.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.列一.MappingName = "";
			// 
			// dataGridBoolColumn1
			// 
			this.dataGridBoolColumn1.FalseValue = false;
			this.dataGridBoolColumn1.MappingName = "";
			this.dataGridBoolColumn1.NullValue = ((object)(resources.GetObject("dataGridBoolColumn1.NullValue")));
			this.dataGridBoolColumn1.TrueValue = true;
			this.dataGridBoolColumn1.Width = 75;
			// 
			// dataGridTextBoxColumn1
			// 
			this.dataGridTextBoxColumn1.Format = "";
			this.dataGridTextBoxColumn1.FormatInfo = null;
			this.dataGridTextBoxColumn1.MappingName = "";
			this.dataGridTextBoxColumn1.Width = 75;
			// 
			// cmd_OK
			// 
			this.cmd_OK.Location = new System.Drawing.Point(706, 14);
			this.cmd_OK.Name = "cmd_OK";
			this.cmd_OK.Size = new System.Drawing.Size(56, 23);
			this.cmd_OK.TabIndex = 19;
			this.cmd_OK.Text = "确定";
			this.cmd_OK.Click += new System.EventHandler(this.cmd_OK_Click);
			// 
			// frmItemStore
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(762, 531);
			this.Controls.Add(this.cmd_OK);
			this.Controls.Add(this.cmd_Insert);
			this.Controls.Add(this.chk_AllSelect);
			this.Controls.Add(this.cbo_FliterValue);
			this.Controls.Add(this.cbo_FilterName);
			this.Controls.Add(this.label1);
			this.Name = "frmItemStore";
			this.Text = "库存参照";
			this.Load += new System.EventHandler(this.frmItemStore_Load);
			this.Controls.SetChildIndex(this.pnl_Filter, 0);
			this.Controls.SetChildIndex(this.tbr_Toolbar, 0);
			this.Controls.SetChildIndex(this.sbr_StatusBar, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.cbo_FilterName, 0);
			this.Controls.SetChildIndex(this.cbo_FliterValue, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.chk_AllSelect, 0);
			this.Controls.SetChildIndex(this.cmd_Insert, 0);
			this.Controls.SetChildIndex(this.cmd_OK, 0);
			((System.ComponentModel.ISupportInitialize)(this.grd_Bottom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grd_Top)).EndInit();
			this.ResumeLayout(false);

		}

		private void frmItemStore_Load(object sender, System.EventArgs e)
		{
			this.tv_Tree.Width =140;
			this.spt_H.Visible=true;
			this.spt_H.BringToFront();
			ShowResize();
			// ShowData has to run before the column loop, because the DataSet starts with no
			// tables.
			ShowData(this.cbo_FliterValue.Text);
			//添加列
			int k=this.dst.Tables[0].Columns.Count;
			for(int i=0;i<k;i++)
				this.dt.Columns.Add(dst.Tables[0].Columns[i].Caption);
			this.grd_Bottom.DataSource=dt;
			InitTreeData("SELECT fcCode, fcName, fnGrade FROM I_ProductLevel");
		}

		private void ShowData(string p_Filter)
		{
			// The <全部> entry is sent to the procedure as an empty argument.
			if(p_Filter=="<全部>")
				p_Filter="";
			else
				p_Filter=this.cbo_FliterValue.Text;
			// Quotes in the filter are doubled inside the quoted argument, so a'b is sent as
			// 'a''b'.
			dst=newADO.GetDataSet("up_ljs_LibStore '"+p_Filter.Replace("'","''")+"'");
			grd_Top.DataSource=dst.Tables[0];
			int k=dst.Tables[0].Rows.Count;
			// Writes 1-based numbers into column 0, so three rows show "1", "2", "3".
			for(int i=1;i<k+1;i++)
				this.grd_Top[i-1,0] =i.ToString();
			this.grd_Top.CaptionText="库存查询结果:   共"+k.ToString()+"行";

		}
		private void cbo_FliterValue_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar=='\r')
				ShowData(this.cbo_FliterValue.Text);
		}

		private void grd_Top_DoubleClick(object sender, System.EventArgs e)
		{
			int pi=0;
			// A marked row is unmarked by restoring its number, so row index 4 goes back to "5".
			// An unmarked row is marked and copied into dt.
			if(grd_Top[grd_Top.CurrentCell.RowNumber,0].ToString()=="√")
			{	
				pi=grd_Top.CurrentCell.RowNumber+1;
				grd_Top[grd_Top.CurrentCell.RowNumber,0]=pi.ToString();
			}
			else
			{	
				grd_Top[grd_Top.CurrentCell.RowNumber,0]="√";
				dt.Rows.Add(dt.NewRow());
				//循环添加数据
				int c=dt.Columns.Count;
				for(int j=0;j<c;j++)
					dt.Rows[dt.Rows.Count-1][j]=grd_Top[grd_Top.CurrentCell.RowNumber,j];
				// Column 0 is overwritten with dt's row count, so collected rows read 1, 2, 3 in
				// the order they were added.
				dt.Rows[dt.Rows.Count-1][0]=dt.Rows.Count.ToString();
				grd_Bottom.DataSource=dt;
			}
		}

		private void chk_AllSelect_CheckedChanged(object sender, System.EventArgs e)
		{
			int k=dst.Tables[0].Rows.Count;
			// Checking marks every row, and unchecking restores the numbers 1 to k. Neither branch
			// copies rows into dt.
			if(chk_AllSelect.Checked)
				for(int i=0;i<k;i++)
					this.grd_Top [i,0]="√";
			else
				for(int i=1;i<k+1;i++)
					this.grd_Top [i-1,0]=i.ToString();;
		
				
		}

		private void cmd_Insert_Click(object sender, System.EventArgs e)
		{   
			int rowCount=this.dst.Tables[0].Rows.Count;
			int c=dt.Columns.Count;
			// Copies each marked row column by column at the same positions, then renumbers column
			// 0 as the double-click handler does.
			for(int i=0;i<rowCount;i++)
			{
				if(grd_Top[i,0].ToString()=="√")
				{
					dt.Rows.Add(dt.NewRow());
					//循环添加数据
					for(int j=0;j<c;j++)
						dt.Rows[dt.Rows.Count-1][j]=grd_Top[i,j];
					dt.Rows[dt.Rows.Count-1][0]=dt.Rows.Count.ToString();
					
				}
			}
			grd_Bottom.DataSource=dt;
		}
		protected override void tv_Tree_Click(object sender, System.EventArgs e)
		{
			TreeNode node=this.tv_Tree.SelectedNode;
			if(node!=null)
			{
				// The node's Tag becomes the filter text, and the grid then reloads with it.
				this.cbo_FliterValue.Text=node.Tag.ToString();
				ShowData(this.cbo_FliterValue.Text);
			}
		
		}
		protected override void tbr_Toolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{			
			base.tbr_Toolbar_ButtonClick (sender, e);
		}

		private void cmd_OK_Click(object sender, System.EventArgs e)
		{
			// Closing ends the caller's ShowDialog, and the collected table stays available
			// through GetDataTable.
			this.Close();
		}

		private void grd_Top_Navigate(object sender, System.Windows.Forms.NavigateEventArgs ne)
		{

		}

	}
}
