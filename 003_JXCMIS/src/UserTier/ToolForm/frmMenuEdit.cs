/*
 * A Windows form that edits the rows of the S_MenuItem table through a tree of menu nodes and a
 * set of input fields. On load it fills the tree from the database and fills the form-name combo
 * with every type name in the executing assembly. Clicking a node fetches its row by the node's
 * Tag and copies the columns into the fields. Add or Modify switches the buttons into edit mode
 * and sets w_EditFlag; Save then runs an INSERT or an UPDATE, reloads the tree and restores the
 * buttons. Text values are passed through SqlText before they are joined into SQL.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using JXC_MIS.MyClass;
using JXC_MIS.DataTier;

namespace JXC_MIS.UserTier.ToolForm
{
	/// <summary>
	/// frmMenuEdit 的摘要说明。
	/// </summary>
	public class frmMenuEdit : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TreeView tre_MainMenu;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button cmd_Cancel;
		private System.Windows.Forms.Label label4;
		
		private System.Windows.Forms.Label label5;
		private ClsInitData InitData=new ClsInitData();
		private ClsDataBase newDb=new ClsDataBase();
		private ClsDataBaseAccess newADO=new ClsDataBaseAccess();
		/// <summary>
		/// When false, Save inserts a new row; when true, it updates the row keyed by w_keyId. Add,
		/// Modify and Cancel set it, and a successful save clears it.
		/// </summary>
		private bool w_EditFlag;
		/// <summary>
		/// Holds the code as it was when Modify was pressed, so the UPDATE still finds the original
		/// row after the code box is edited.
		/// </summary>
		private string w_keyId;
		private System.Windows.Forms.TextBox txt_MenuCode;
		private System.Windows.Forms.TextBox txt_MenuName;
		private System.Windows.Forms.TextBox txt_MenuLevel;
		private System.Windows.Forms.ComboBox cbo_LoadFormName;
		private System.Windows.Forms.TextBox txt_MenuCaption;
		private System.Windows.Forms.TextBox txt_MenuCaptionEN;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button cmd_Del;
		private System.Windows.Forms.Button cmd_Modify;
		private System.Windows.Forms.Button cmd_Add;
		private System.Windows.Forms.Button cmd_Refresh;
		private System.Windows.Forms.Button cmd_Save;
		private System.Windows.Forms.Button cmd_Exit;
		private System.Windows.Forms.CheckBox chk_Visible;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmMenuEdit()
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
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.tre_MainMenu = new System.Windows.Forms.TreeView();
            this.txt_MenuCode = new System.Windows.Forms.TextBox();
            this.txt_MenuName = new System.Windows.Forms.TextBox();
            this.txt_MenuCaption = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmd_Cancel = new System.Windows.Forms.Button();
            this.cmd_Exit = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_MenuLevel = new System.Windows.Forms.TextBox();
            this.txt_MenuCaptionEN = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbo_LoadFormName = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmd_Add = new System.Windows.Forms.Button();
            this.cmd_Del = new System.Windows.Forms.Button();
            this.cmd_Modify = new System.Windows.Forms.Button();
            this.cmd_Refresh = new System.Windows.Forms.Button();
            this.cmd_Save = new System.Windows.Forms.Button();
            this.chk_Visible = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // tre_MainMenu
            // 
            this.tre_MainMenu.BackColor = System.Drawing.Color.White;
            this.tre_MainMenu.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tre_MainMenu.FullRowSelect = true;
            this.tre_MainMenu.HotTracking = true;
            this.tre_MainMenu.ImageIndex = -1;
            this.tre_MainMenu.Location = new System.Drawing.Point(8, 10);
            this.tre_MainMenu.Name = "tre_MainMenu";
            this.tre_MainMenu.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            new System.Windows.Forms.TreeNode("管理信息系统", new System.Windows.Forms.TreeNode[] {
                        new System.Windows.Forms.TreeNode("报表管理"),
                        new System.Windows.Forms.TreeNode("采购管理", new System.Windows.Forms.TreeNode[] {
                                new System.Windows.Forms.TreeNode("采购单"),
                                new System.Windows.Forms.TreeNode("到货单")}),
                        new System.Windows.Forms.TreeNode("单据设置"),
                        new System.Windows.Forms.TreeNode("库存管理", new System.Windows.Forms.TreeNode[] {
                                new System.Windows.Forms.TreeNode("出库单"),
                                new System.Windows.Forms.TreeNode("调拨单"),
                                new System.Windows.Forms.TreeNode("入库单"),
                                new System.Windows.Forms.TreeNode("生产计划单")}),
                        new System.Windows.Forms.TreeNode("审核管理", new System.Windows.Forms.TreeNode[] {
                                new System.Windows.Forms.TreeNode("出库审核"),
                                new System.Windows.Forms.TreeNode("销售审核")}),
                        new System.Windows.Forms.TreeNode("销售管理", new System.Windows.Forms.TreeNode[] {
                                new System.Windows.Forms.TreeNode("合同评审报告"),
                                new System.Windows.Forms.TreeNode("送货单"),
                                new System.Windows.Forms.TreeNode("销售单"),
                                new System.Windows.Forms.TreeNode("销售合同"),
                                new System.Windows.Forms.TreeNode("销售合同"),
                                new System.Windows.Forms.TreeNode("销售意向单")}),
                        new System.Windows.Forms.TreeNode("帐务管理", new System.Windows.Forms.TreeNode[] {
                                new System.Windows.Forms.TreeNode("期初收款单"),
                                new System.Windows.Forms.TreeNode("其他收款"),
                                new System.Windows.Forms.TreeNode("销售收款"),
                                new System.Windows.Forms.TreeNode("销售预付款")}),
                        new System.Windows.Forms.TreeNode("质量管理", new System.Windows.Forms.TreeNode[] {
                                new System.Windows.Forms.TreeNode("验质单")})}),
            new System.Windows.Forms.TreeNode("退出")});
            this.tre_MainMenu.SelectedImageIndex = -1;
            this.tre_MainMenu.Size = new System.Drawing.Size(302, 364);
            this.tre_MainMenu.TabIndex = 2;
            this.tre_MainMenu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tre_MainMenu_MouseDown);
            this.tre_MainMenu.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tre_MainMenu_AfterSelect);
            this.tre_MainMenu.Click += new System.EventHandler(this.tre_MainMenu_Click);
            // 
            // txt_MenuCode
            // 
            this.txt_MenuCode.Location = new System.Drawing.Point(324, 36);
            this.txt_MenuCode.Name = "txt_MenuCode";
            this.txt_MenuCode.Size = new System.Drawing.Size(260, 21);
            this.txt_MenuCode.TabIndex = 3;
            this.txt_MenuCode.Text = "";
            // 
            // txt_MenuName
            // 
            this.txt_MenuName.Location = new System.Drawing.Point(324, 88);
            this.txt_MenuName.Name = "txt_MenuName";
            this.txt_MenuName.Size = new System.Drawing.Size(260, 21);
            this.txt_MenuName.TabIndex = 4;
            this.txt_MenuName.Text = "";
            // 
            // txt_MenuCaption
            // 
            this.txt_MenuCaption.Location = new System.Drawing.Point(324, 142);
            this.txt_MenuCaption.Name = "txt_MenuCaption";
            this.txt_MenuCaption.Size = new System.Drawing.Size(260, 21);
            this.txt_MenuCaption.TabIndex = 5;
            this.txt_MenuCaption.Text = "";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(324, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(212, 22);
            this.label1.TabIndex = 6;
            this.label1.Text = "菜单编码：";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(324, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(212, 16);
            this.label2.TabIndex = 7;
            this.label2.Text = "菜单名称：";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(324, 222);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(212, 20);
            this.label3.TabIndex = 8;
            this.label3.Text = "菜单级别：    1、2、3、4、5";
            // 
            // cmd_Cancel
            // 
            this.cmd_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_Cancel.Enabled = false;
            this.cmd_Cancel.Location = new System.Drawing.Point(382, 386);
            this.cmd_Cancel.Name = "cmd_Cancel";
            this.cmd_Cancel.Size = new System.Drawing.Size(70, 26);
            this.cmd_Cancel.TabIndex = 49;
            this.cmd_Cancel.Text = "取消(&C)";
            this.cmd_Cancel.Click += new System.EventHandler(this.cmd_Cancel_Click);
            // 
            // cmd_Exit
            // 
            this.cmd_Exit.BackColor = System.Drawing.SystemColors.Control;
            this.cmd_Exit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmd_Exit.Location = new System.Drawing.Point(466, 386);
            this.cmd_Exit.Name = "cmd_Exit";
            this.cmd_Exit.Size = new System.Drawing.Size(70, 26);
            this.cmd_Exit.TabIndex = 48;
            this.cmd_Exit.Text = "退出(&Q)";
            this.cmd_Exit.Click += new System.EventHandler(this.cmd_Exit_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(324, 116);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(212, 18);
            this.label4.TabIndex = 50;
            this.label4.Text = "菜单标题(中文)：";
            // 
            // txt_MenuLevel
            // 
            this.txt_MenuLevel.Location = new System.Drawing.Point(324, 248);
            this.txt_MenuLevel.Name = "txt_MenuLevel";
            this.txt_MenuLevel.Size = new System.Drawing.Size(260, 21);
            this.txt_MenuLevel.TabIndex = 51;
            this.txt_MenuLevel.Text = "";
            // 
            // txt_MenuCaptionEN
            // 
            this.txt_MenuCaptionEN.Location = new System.Drawing.Point(324, 192);
            this.txt_MenuCaptionEN.Name = "txt_MenuCaptionEN";
            this.txt_MenuCaptionEN.Size = new System.Drawing.Size(260, 21);
            this.txt_MenuCaptionEN.TabIndex = 53;
            this.txt_MenuCaptionEN.Text = "";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(324, 320);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(212, 20);
            this.label5.TabIndex = 52;
            this.label5.Text = "单击事件连接窗体：";
            // 
            // cbo_LoadFormName
            // 
            this.cbo_LoadFormName.Location = new System.Drawing.Point(324, 352);
            this.cbo_LoadFormName.Name = "cbo_LoadFormName";
            this.cbo_LoadFormName.Size = new System.Drawing.Size(260, 20);
            this.cbo_LoadFormName.TabIndex = 54;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(324, 168);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(212, 18);
            this.label6.TabIndex = 55;
            this.label6.Text = "菜单标题(英文)：";
            // 
            // cmd_Add
            // 
            this.cmd_Add.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmd_Add.Location = new System.Drawing.Point(98, 386);
            this.cmd_Add.Name = "cmd_Add";
            this.cmd_Add.Size = new System.Drawing.Size(70, 26);
            this.cmd_Add.TabIndex = 56;
            this.cmd_Add.Text = "添加(&A)";
            this.cmd_Add.Click += new System.EventHandler(this.cmd_Add_Click);
            // 
            // cmd_Del
            // 
            this.cmd_Del.Location = new System.Drawing.Point(311, 386);
            this.cmd_Del.Name = "cmd_Del";
            this.cmd_Del.Size = new System.Drawing.Size(70, 26);
            this.cmd_Del.TabIndex = 57;
            this.cmd_Del.Text = "删除(&D)";
            this.cmd_Del.Click += new System.EventHandler(this.cmd_Del_Click);
            // 
            // cmd_Modify
            // 
            this.cmd_Modify.Location = new System.Drawing.Point(169, 386);
            this.cmd_Modify.Name = "cmd_Modify";
            this.cmd_Modify.Size = new System.Drawing.Size(70, 26);
            this.cmd_Modify.TabIndex = 58;
            this.cmd_Modify.Text = "修改(&M)";
            this.cmd_Modify.Click += new System.EventHandler(this.cmd_Modify_Click);
            // 
            // cmd_Refresh
            // 
            this.cmd_Refresh.Location = new System.Drawing.Point(6, 386);
            this.cmd_Refresh.Name = "cmd_Refresh";
            this.cmd_Refresh.Size = new System.Drawing.Size(70, 26);
            this.cmd_Refresh.TabIndex = 59;
            this.cmd_Refresh.Text = "刷新(&R)";
            this.cmd_Refresh.Click += new System.EventHandler(this.cmd_Refresh_Click);
            // 
            // cmd_Save
            // 
            this.cmd_Save.Enabled = false;
            this.cmd_Save.Location = new System.Drawing.Point(240, 386);
            this.cmd_Save.Name = "cmd_Save";
            this.cmd_Save.Size = new System.Drawing.Size(70, 26);
            this.cmd_Save.TabIndex = 60;
            this.cmd_Save.Text = "保存(&S)";
            this.cmd_Save.Click += new System.EventHandler(this.cmd_Save_Click);
            // 
            // chk_Visible
            // 
            this.chk_Visible.Location = new System.Drawing.Point(326, 284);
            this.chk_Visible.Name = "chk_Visible";
            this.chk_Visible.Size = new System.Drawing.Size(204, 24);
            this.chk_Visible.TabIndex = 62;
            this.chk_Visible.Text = "是否可见";
            // 
            // frmMenuEdit
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(592, 431);
            this.Controls.Add(this.chk_Visible);
            this.Controls.Add(this.cmd_Save);
            this.Controls.Add(this.cmd_Refresh);
            this.Controls.Add(this.cmd_Modify);
            this.Controls.Add(this.cmd_Del);
            this.Controls.Add(this.cmd_Add);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cbo_LoadFormName);
            this.Controls.Add(this.txt_MenuCaptionEN);
            this.Controls.Add(this.txt_MenuLevel);
            this.Controls.Add(this.txt_MenuCaption);
            this.Controls.Add(this.txt_MenuName);
            this.Controls.Add(this.txt_MenuCode);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmd_Cancel);
            this.Controls.Add(this.cmd_Exit);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tre_MainMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "frmMenuEdit";
            this.Text = "菜单编辑器";
            this.Load += new System.EventHandler(this.frmMenuEdit_Load);
            this.ResumeLayout(false);

        }
		#endregion

		//窗体载入
		private void frmMenuEdit_Load(object sender, System.EventArgs e)
		{
			// The tree is loaded first. The combo then receives every type name in the assembly,
			// not only forms, and the user can still type any text into it.
			MenuRefresh();
			//开始从所在程序集加类名
			System.Reflection.Assembly asbl = System.Reflection.Assembly.GetExecutingAssembly();
			//获取程序集(assembly)中所有的的模块(module)中定义的类型(type)信息
			Type [] tpeAll = asbl.GetTypes();
			int i=tpeAll.Length;
			for (int j=0;j<i;j++)
				cbo_LoadFormName.Items.Add(tpeAll[j].ToString());
				
		}
		//菜单Tree选中后
		private void tre_MainMenu_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			
		}

		//菜单Tree右键菜单处理
		private void tre_MainMenu_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try{
				// Selecting the node under the pointer on any mouse button lets a right-click
				// select it too, so the Click handler reads that node. Empty space yields null and
				// clears the selection; any exception is ignored.
				tre_MainMenu.SelectedNode = tre_MainMenu.GetNodeAt(e.X,e.Y);
			}
			catch
			{}
			finally{}
		}

		//菜单单击事件
		private void tre_MainMenu_Click(object sender, System.EventArgs e)
		{
			string strSql="";
			strSql="SELECT fcNodeId,  fcMenuCaption, fcMenuCaptionEn, fiLevel,fbVisible,";
			strSql+="\tfcLoadFormName";
			strSql+=" FROM S_MenuItem ";

			TreeNode newNode=tre_MainMenu.SelectedNode;
			if(newNode!=null)
			{
				// The node's Tag is used as the fcNodeId key, and only the first returned row is
				// read.
				DataSet myDs=newADO.GetDataSet(strSql + " Where fcNodeId='"+SqlText(newNode.Tag.ToString())+"'");
			
				DataRow newRow=myDs.Tables [0].Rows[0];
				txt_MenuCode.Text=newRow[0].ToString();
				txt_MenuCaption.Text=newRow[1].ToString();
				txt_MenuCaptionEN.Text=newRow[2].ToString();
				txt_MenuLevel.Text=newRow[3].ToString();
				// Only the exact text "True" checks the box; "1", "true" or DBNull (empty text)
				// leave it unchecked.
				if(newRow[4].ToString()=="True")
					chk_Visible.Checked=true;
				else
					chk_Visible.Checked=false;
				cbo_LoadFormName.Text=newRow[5].ToString();
			}


		}

		//按钮:取消
		private void cmd_Cancel_Click(object sender, System.EventArgs e)
		{
			w_EditFlag=false;
			CmdEnable(true);
		}

		//按钮:添加
		private void cmd_Add_Click(object sender, System.EventArgs e)
		{
			txt_MenuCode.Text="";
			txt_MenuCaption.Text="";
			txt_MenuCaptionEN.Text="";
			txt_MenuLevel.Text="";
			cbo_LoadFormName.Text="";
			chk_Visible.Checked=false;

			// Clearing the flag makes the following Save run an INSERT.
			CmdEnable(false);
			w_EditFlag=false;			
		}

		//按钮:删除
		private void cmd_Del_Click(object sender, System.EventArgs e)
		{
			string strSql="";
			strSql="Delete" + "  FROM S_MenuItem ";
			// The row to delete comes from the code box, not from the selected node. Failures are
			// swallowed, and the tree is reloaded only when ExeSql returns zero or more.
			strSql=strSql + " Where fcNodeId='"+SqlText(txt_MenuCode.Text)+"'";
			try
			{
				if(newADO.ExeSql(strSql)>=0)
					MenuRefresh();
			}
			catch
			{}
			finally
			{}
		}

		//按钮:修改
		private void cmd_Modify_Click(object sender, System.EventArgs e)
		{
			w_EditFlag=true;
			CmdEnable(false);
			w_keyId=txt_MenuCode.Text;

		}

		//按钮:保存
		private void cmd_Save_Click(object sender, System.EventArgs e)
		{
			RecordSave();
		}

		#region 保存记录
		private void RecordSave()
		{
			string strSql="";
			string strVisible="0";
			int intLevel;
			if(chk_Visible.Checked)
				strVisible="1";
			// The checks run in order, and the first one that fails shows a message. Nothing is
			// saved and the form stays in edit mode.
			if(txt_MenuCode.Text=="")
				MessageBox.Show("菜单编码不能为空！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
			else if(txt_MenuLevel.Text=="")
				MessageBox.Show("菜单级别不能为空！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
			else if(!int.TryParse(txt_MenuLevel.Text,out intLevel))
				MessageBox.Show("菜单级别必须是整数！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
			else
			{
				// The level goes into the SQL unquoted, so it is parsed and printed back as a
				// number; for example, "03" becomes "3".
				string strLevel=intLevel.ToString();
				if(!w_EditFlag)
				{
					
					strSql="Insert Into S_MenuItem (fcNodeId, fcMenuCaption, fcMenuCaptionEn, fiLevel,fbVisible, ";
					strSql=strSql+"\tfcLoadFormName) Values ('"+SqlText(txt_MenuCode.Text)+"','"+SqlText(txt_MenuCaption.Text);
					strSql=strSql+"','"+ SqlText(txt_MenuCaptionEN.Text)+ "',"+strLevel+","+strVisible+",";
					strSql=strSql+"'"+ SqlText(cbo_LoadFormName.Text) + "')";
				}
				else
				{
					strSql="Update S_MenuItem set fcNodeId='" + SqlText(txt_MenuCode.Text)+"',fcMenuCaption='"+SqlText(txt_MenuCaption.Text) +"', fcMenuCaptionEn='"+ SqlText(txt_MenuCaptionEN.Text) + "', fiLevel="+strLevel+",fbVisible="+strVisible+",";
					strSql=strSql+ "\tfcLoadFormName ='"+ SqlText(cbo_LoadFormName.Text) + "'";
					// The WHERE clause uses the saved key, so this UPDATE can also rename fcNodeId
					// itself.
					strSql=strSql + " Where fcNodeId='" + SqlText(w_keyId)+"'";		
				
				}
				int intVal=newADO.ExeSql(strSql);
				// On a negative result the form stays in edit mode with its fields intact, so the
				// user can retry or cancel.
				if(intVal>=0)
				{
					MenuRefresh();
					CmdEnable(true);
					w_EditFlag=false;
				}

			}
		}
		#endregion

		//SQL 字符串值转义
		private static string SqlText(string p_Value)
		{
			if(p_Value==null)
				return "";
			// Doubling each quote keeps the value inside its quoted literal; for example, O'Neil
			// becomes O''Neil. A null value becomes an empty string.
			return p_Value.Replace("'","''");
		}

		//加载树节点
		private void MenuRefresh()
		{
			// The command text calls Sys_ProMenuItem with 'MenuEdit'. The result is converted by
			// GetDataArray and then rebuilt into the tree by InitTreeView.
			InitData.InitTreeView(tre_MainMenu,newDb.GetDataArray(newADO.GetDataSet("Sys_ProMenuItem 'MenuEdit'")));
		}
		
		//按钮可用性设置
		private void CmdEnable(bool p_YesNo)
		{
			//按钮可用性设置
			cmd_Add.Enabled=p_YesNo;
			// True sets browse mode: Add, Modify, Delete, Refresh and Exit are on, while Save and
			// Cancel are off. False reverses every one of these.
			cmd_Modify.Enabled=p_YesNo;
			cmd_Save.Enabled=(!p_YesNo);
			cmd_Del.Enabled=p_YesNo;
			cmd_Cancel.Enabled=(!p_YesNo);
			cmd_Refresh.Enabled=p_YesNo;
			cmd_Exit.Enabled=p_YesNo;
		}

		//按钮:刷新
		private void cmd_Refresh_Click(object sender, System.EventArgs e)
		{
			MenuRefresh();
		}

		//按钮:退出
		private void cmd_Exit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}


	}
}
