/*
 * Displays the results of the query held in SQLName in the top grid of a frmTreeFlexGrid-based
 * form. On Load it hides the tree, sets the grid height and shows the stored query's results
 * through GridDataDisplay.ShowGridData. The toolbar's "查询" button reruns that query with the two
 * date pickers' texts substituted for its date placeholders, and "退出" closes the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using JXC_MIS.UserTier.BaseForm;
using JXC_MIS.DataTier;
using JXC_MIS.MyClass;

namespace JXC_MIS.UserTier.NewForm
{
	/// <summary>
	/// frmQueryResult 的摘要说明。
	/// </summary>
	public class frmQueryResult : frmTreeFlexGrid
	{
        private System.Windows.Forms.Button cmd_Check;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtp_End;
        private System.Windows.Forms.DateTimePicker dtp_Start;
        private System.Windows.Forms.ComboBox cbo_Checker;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;

        //审核结果查询
        private string m_SQLName;
        /// <summary>
        /// Must be set before the form loads, because Load copies it into MasterSql. Setting it
        /// after Load does not change the query that "查询" uses.
        /// </summary>
        public string SQLName
        {
            get { return m_SQLName; }
            set { m_SQLName=value; }
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;

        //公共变量
        private string sCheckReceiptName;
        private string m_ColExpress;

        DataSet dst = new DataSet();
        protected JXC_MIS.DataTier.ClsDataBase newDB= new JXC_MIS.DataTier.ClsDataBase();
   		protected JXC_MIS.MyClass.ClsReceiptAttrib newR_Attrib=new JXC_MIS.MyClass.ClsReceiptAttrib();
        protected JXC_MIS.DataTier.ClsDataBaseAccess newADO=new ClsDataBaseAccess();

        protected JXC_MIS.MyClass.ClsCellAttrib newCellAttrib = new JXC_MIS.MyClass.ClsCellAttrib();
        private System.Windows.Forms.ToolTip nToolTip= new ToolTip();

        string MasterSql="";
        string DetailSql="";
        string sReceiptNO="";
        string sReceiptType="销售收款";
        string m_ShowFormat;

        #region 构造函数
        public frmQueryResult()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
        #endregion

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
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmQueryResult));
            this.cmd_Check = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dtp_End = new System.Windows.Forms.DateTimePicker();
            this.dtp_Start = new System.Windows.Forms.DateTimePicker();
            this.cbo_Checker = new System.Windows.Forms.ComboBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(780, 446);
            // 
            // spt_H
            // 
            this.spt_H.Location = new System.Drawing.Point(144, 256);
            this.spt_H.Name = "spt_H";
            this.spt_H.Size = new System.Drawing.Size(636, 4);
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
            this.sbr_StatusBar.Size = new System.Drawing.Size(780, 25);
            this.t_s4.Visible = false;
            // 
            // tbr_Toolbar
            // 
            this.tbr_Toolbar.Name = "tbr_Toolbar";
            this.tbr_Toolbar.Size = new System.Drawing.Size(780, 28);
            this.tbr_Toolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbr_Toolbar_ButtonClick);
            this.t_Refresh.Visible = false;
            // 
            // grd_Top
            // 
            this.grd_Top.Location = new System.Drawing.Point(144, 0);
            this.grd_Top.Name = "grd_Top";
            this.grd_Top.Size = new System.Drawing.Size(636, 256);
            // 
            // grd_Bottom
            // 
            this.grd_Bottom.Location = new System.Drawing.Point(144, 260);
            this.grd_Bottom.Name = "grd_Bottom";
            this.grd_Bottom.Size = new System.Drawing.Size(634, 186);
            this.t_Menu.Visible = false;
            // 
            // img_ImageList
            // 
            this.img_ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_ImageList.ImageStream")));
            // 
            // cmd_Check
            // 
            this.cmd_Check.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_Check.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmd_Check.ForeColor = System.Drawing.Color.Red;
            this.cmd_Check.Location = new System.Drawing.Point(716, 2);
            this.cmd_Check.Name = "cmd_Check";
            this.cmd_Check.Size = new System.Drawing.Size(64, 24);
            this.cmd_Check.TabIndex = 23;
            this.cmd_Check.Text = "审 核(&C)";
            this.cmd_Check.Click += new System.EventHandler(this.cmd_Check_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(146, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(520, 12);
            this.label1.TabIndex = 24;
            this.label1.Text = "起止日期：                             审核人：                审核日期：";
            // 
            // dtp_End
            // 
            this.dtp_End.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_End.Location = new System.Drawing.Point(296, 4);
            this.dtp_End.Name = "dtp_End";
            this.dtp_End.Size = new System.Drawing.Size(84, 21);
            this.dtp_End.TabIndex = 27;
            // 
            // dtp_Start
            // 
            this.dtp_Start.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_Start.Location = new System.Drawing.Point(204, 4);
            this.dtp_Start.Name = "dtp_Start";
            this.dtp_Start.Size = new System.Drawing.Size(90, 21);
            this.dtp_Start.TabIndex = 28;
            // 
            // cbo_Checker
            // 
            this.cbo_Checker.Location = new System.Drawing.Point(428, 4);
            this.cbo_Checker.Name = "cbo_Checker";
            this.cbo_Checker.Size = new System.Drawing.Size(96, 20);
            this.cbo_Checker.TabIndex = 29;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(586, 4);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(90, 21);
            this.dateTimePicker1.TabIndex = 30;
            // 
            // frmQueryResult
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(780, 499);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.cmd_Check);
            this.Controls.Add(this.cbo_Checker);
            this.Controls.Add(this.dtp_Start);
            this.Controls.Add(this.dtp_End);
            this.Controls.Add(this.label1);
            this.Name = "frmQueryResult";
            this.Load += new System.EventHandler(this.frmQueryResult_Load);
            this.Controls.SetChildIndex(this.tbr_Toolbar, 0);
            this.Controls.SetChildIndex(this.sbr_StatusBar, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.pnl_Filter, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.dtp_End, 0);
            this.Controls.SetChildIndex(this.dtp_Start, 0);
            this.Controls.SetChildIndex(this.cbo_Checker, 0);
            this.Controls.SetChildIndex(this.cmd_Check, 0);
            this.Controls.SetChildIndex(this.dateTimePicker1, 0);
            this.ResumeLayout(false);
        }
		#endregion

        private void frmQueryResult_Load(object sender, System.EventArgs e)
		{
			this.tv_Tree.Width=140;
			this.spt_H.Visible=true;
			this.tv_Tree.Visible=false;
			this.grd_Top.Height=200;
			this.spt_H.BringToFront();

			// ShowResize runs after the tree has been hidden and grd_Top set to 200 pixels high.
			ShowResize();
            // On load the query runs as stored, without any date substitution. Only "查询" fills in
            // the dates.
            MasterSql=m_SQLName;
            ShowData(this.grd_Top,MasterSql);
		}

        protected override void InitTreeData(string p_TreeDataSource)
        {
            // The tree is initialised only for a non-null, non-empty source, and "审核管理" is passed
            // along with it.
            if(p_TreeDataSource!=null && p_TreeDataSource!="")
                GridDataDisplay.InitTreeView(this.tv_Tree, p_TreeDataSource,"审核管理");
		}

        private void ShowData(ljs.MyFlexGrid p_FlexGrid,string p_Filter)  
        {
            // The grid is cleared first and then filled from p_Filter, which holds the full query
            // text and not just a filter clause.
            p_FlexGrid.Clear();

            GridDataDisplay.ShowGridData(p_FlexGrid,p_Filter);
        }
        
        protected override void tv_Tree_Click(object sender, System.EventArgs e)
        {
        }

        private void cbo_Customer_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if(e.KeyChar==13)
            {
            }
        }

        private void cbo_Customer_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void cmd_Look_Click(object sender, System.EventArgs e)
        {
        }

        private void tbr_Toolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            // Buttons are matched by their Tag text, and a Tag that matches no case does nothing.
            // A button whose Tag is null makes ToString throw NullReferenceException.
            switch(e.Button.Tag.ToString())
            {
                // "放弃", "预览", "打印" and "刷新" return without any action.
                case "放弃":
                    return;
                case "预览":
                    return;
                case "打印":
                    return;
                case "刷新":
                    return;
                case "查询":
                    // Each @startdate and @enddate in MasterSql (the SQLName query) is replaced with
                    // the text of dtp_Start and dtp_End. MasterSql keeps its placeholders, so every
                    // query starts from them.
                    string s=MasterSql.Replace("@startdate",this.dtp_Start.Text);

                    s=s.Replace("@enddate",this.dtp_End.Text);

                    // The substituted query replaces whatever the top grid was showing.
                    this.ShowData(this.grd_Top,s);

                    return;
                case "退出":
                    // Close disposes the form once the handler returns.
                    this.Close();

                    return;
            }
        }

		private void cmd_Check_Click(object sender, EventArgs e)
		{
        }
	}
}
