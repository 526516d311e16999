/*
 * A receipt-finding dialog that builds an SQL query from pick lists, runs it and hands back the
 * chosen receipt number. The caller sets the table name and a field specification through the Set
 * properties before showing the form. Load splits that specification to fill the field list and
 * write a base Select statement into the SQL box. Each Add appends one condition to both the SQL
 * text and a readable description, Query runs the SQL text into the list view, and a double-click
 * stores the first column of the selected row for GetReceiptNo and closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace JXC_MIS.UserTier.CommonForm
{
	public class frmReceiptFind : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.TextBox txt_SQL;
		private System.Windows.Forms.ComboBox cbo_Where;
		private System.Windows.Forms.ComboBox cbo_Value;
		private System.Windows.Forms.ComboBox cbo_AndOr;
		private System.Windows.Forms.ListView lv_List;
		private System.Windows.Forms.Button cmd_Add;
		private System.Windows.Forms.Button cmd_Query;
		private System.Windows.Forms.TextBox txt_SQL1;
		private System.Windows.Forms.Form setFormSource;
		private System.Windows.Forms.ComboBox cbo_FieldName;
		private string m_FeildCaption;
		/// <summary>
		/// Field specification of '|'-separated entries, each "caption;field" with an optional
		/// third ";type" part; Load reads parts 0 and 1, and cmd_Add reads parts 0 to 2.
		/// </summary>
		private string m_Feilds;
		public string SetTableName
		{
			set
			{
				m_TableName=value;
			}
			get
			{
				return m_TableName;
			}
		}
		public string SetFeildName
		{
			set
			{
				m_FeildName=value;
			}
			get
			{
				return m_FeildName;
			}
		}
		public string SetFeilds
		{
			set
			{
				m_Feilds=value;
			}
			get
			{
				return m_Feilds;
			}
		}
		public System.Windows.Forms.Form SetFormSource
		{
			set
			{
				setFormSource=value;
			}
			get
			{
				return setFormSource;
			}
		}
		public string GetReceiptNo
		{
			get
			{
				return m_ReceiptNo;
			}
		}
		private System.Windows.Forms.Button cmd_Exit;
		private System.Windows.Forms.Button cmd_Clear;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		//数据库、数据库表
		private string m_TableName="";              //默认数据库表
		private string m_FeildName="";              //默认字段名称
		private string m_ReceiptNo="";              //查询到的单据编号
		/// <summary>
		/// Base "Select ... From ..." statement from Load, restored by cmd_Clear.
		/// </summary>
		private string strSQL="";
		/// <summary>
		/// False until the first condition is added: the first Add writes " Where ", and later ones
		/// must have a connector.
		/// </summary>
		private bool bAndOr=false;

		private JXC_MIS.MyClass.ClsReceiptMethod newReceipt=new JXC_MIS.MyClass.ClsReceiptMethod();
		private JXC_MIS.MyClass.ClsReceiptAttrib newR_Attrib=new JXC_MIS.MyClass.ClsReceiptAttrib();
		/// <summary>
		/// Turns the DataSet returned by newADO into the array that QueryData shows.
		/// </summary>
		private JXC_MIS.DataTier.ClsDataBase newDB=new JXC_MIS.DataTier.ClsDataBase();
		private JXC_MIS.DataTier.ClsDataBaseAccess newADO=new JXC_MIS.DataTier.ClsDataBaseAccess();
		private JXC_MIS.MyClass.ClsInitData InitData=new JXC_MIS.MyClass.ClsInitData();
		
		public frmReceiptFind()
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
		/// 设计器支持所需的方法 - 不要使用代码编辑器
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.lv_List = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.txt_SQL = new System.Windows.Forms.TextBox();
			this.cmd_Add = new System.Windows.Forms.Button();
			this.cbo_FieldName = new System.Windows.Forms.ComboBox();
			this.cbo_Where = new System.Windows.Forms.ComboBox();
			this.cbo_Value = new System.Windows.Forms.ComboBox();
			this.cbo_AndOr = new System.Windows.Forms.ComboBox();
			this.cmd_Query = new System.Windows.Forms.Button();
			this.txt_SQL1 = new System.Windows.Forms.TextBox();
			this.cmd_Exit = new System.Windows.Forms.Button();
			this.cmd_Clear = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// lv_List
			// 
			this.lv_List.AllowColumnReorder = true;
			this.lv_List.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lv_List.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																					   this.columnHeader1,
																					   this.columnHeader2,
																					   this.columnHeader3});
			this.lv_List.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lv_List.FullRowSelect = true;
			this.lv_List.GridLines = true;
			this.lv_List.HoverSelection = true;
			this.lv_List.LabelEdit = true;
			this.lv_List.Location = new System.Drawing.Point(0, 255);
			this.lv_List.Name = "lv_List";
			this.lv_List.Size = new System.Drawing.Size(566, 164);
			this.lv_List.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.lv_List.TabIndex = 4;
			this.lv_List.View = System.Windows.Forms.View.Details;
			this.lv_List.DoubleClick += new System.EventHandler(this.lv_List_DoubleClick);
			this.lv_List.SelectedIndexChanged += new System.EventHandler(this.lv_List_SelectedIndexChanged);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "单据编号";
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "日期";
			this.columnHeader2.Width = 92;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "制单人";
			// 
			// txt_SQL
			// 
			this.txt_SQL.Location = new System.Drawing.Point(4, 14);
			this.txt_SQL.Multiline = true;
			this.txt_SQL.Name = "txt_SQL";
			this.txt_SQL.Size = new System.Drawing.Size(558, 82);
			this.txt_SQL.TabIndex = 3;
			this.txt_SQL.Text = "";
			// 
			// cmd_Add
			// 
			this.cmd_Add.Location = new System.Drawing.Point(290, 16);
			this.cmd_Add.Name = "cmd_Add";
			this.cmd_Add.Size = new System.Drawing.Size(76, 22);
			this.cmd_Add.TabIndex = 8;
			this.cmd_Add.Text = "加入(&A)";
			this.cmd_Add.Click += new System.EventHandler(this.cmd_Add_Click);
			// 
			// cbo_FieldName
			// 
			this.cbo_FieldName.ForeColor = System.Drawing.Color.RoyalBlue;
			this.cbo_FieldName.Location = new System.Drawing.Point(6, 42);
			this.cbo_FieldName.Name = "cbo_FieldName";
			this.cbo_FieldName.Size = new System.Drawing.Size(182, 20);
			this.cbo_FieldName.TabIndex = 9;
			this.cbo_FieldName.Text = "<字段名称>";
			this.cbo_FieldName.SelectedValueChanged += new System.EventHandler(this.cbo_FieldName_SelectedValueChanged);
			this.cbo_FieldName.Click += new System.EventHandler(this.cbo_FieldName_Click);
			this.cbo_FieldName.SelectedIndexChanged += new System.EventHandler(this.cbo_FieldName_SelectedIndexChanged);
			// 
			// cbo_Where
			// 
			this.cbo_Where.Items.AddRange(new object[] {
														   "等于 |=",
														   "大于 |>",
														   "小于 |<",
														   "不等 |<>",
														   "包含 |Like",
														   "在..和..之间 |Between",
														   "小于等于 |<=",
														   "大于等于 |>="});
			this.cbo_Where.Location = new System.Drawing.Point(188, 42);
			this.cbo_Where.Name = "cbo_Where";
			this.cbo_Where.Size = new System.Drawing.Size(104, 20);
			this.cbo_Where.TabIndex = 10;
			this.cbo_Where.Text = "等于|=";
			// 
			// cbo_Value
			// 
			this.cbo_Value.Location = new System.Drawing.Point(294, 42);
			this.cbo_Value.Name = "cbo_Value";
			this.cbo_Value.Size = new System.Drawing.Size(266, 20);
			this.cbo_Value.TabIndex = 11;
			this.cbo_Value.Text = "<查询值>";
			// 
			// cbo_AndOr
			// 
			this.cbo_AndOr.Items.AddRange(new object[] {
														   "并且|AND",
														   "或者|OR"});
			this.cbo_AndOr.Location = new System.Drawing.Point(194, 18);
			this.cbo_AndOr.Name = "cbo_AndOr";
			this.cbo_AndOr.Size = new System.Drawing.Size(92, 20);
			this.cbo_AndOr.TabIndex = 12;
			// 
			// cmd_Query
			// 
			this.cmd_Query.Location = new System.Drawing.Point(370, 16);
			this.cmd_Query.Name = "cmd_Query";
			this.cmd_Query.Size = new System.Drawing.Size(82, 22);
			this.cmd_Query.TabIndex = 13;
			this.cmd_Query.Text = "执行查询(&F)";
			this.cmd_Query.Click += new System.EventHandler(this.cmd_Query_Click);
			// 
			// txt_SQL1
			// 
			this.txt_SQL1.Location = new System.Drawing.Point(4, 14);
			this.txt_SQL1.Multiline = true;
			this.txt_SQL1.Name = "txt_SQL1";
			this.txt_SQL1.Size = new System.Drawing.Size(558, 66);
			this.txt_SQL1.TabIndex = 14;
			this.txt_SQL1.Text = "";
			// 
			// cmd_Exit
			// 
			this.cmd_Exit.Location = new System.Drawing.Point(484, 14);
			this.cmd_Exit.Name = "cmd_Exit";
			this.cmd_Exit.TabIndex = 15;
			this.cmd_Exit.Text = "退出(&Q)";
			this.cmd_Exit.Click += new System.EventHandler(this.cmd_Exit_Click);
			// 
			// cmd_Clear
			// 
			this.cmd_Clear.Location = new System.Drawing.Point(8, 16);
			this.cmd_Clear.Name = "cmd_Clear";
			this.cmd_Clear.Size = new System.Drawing.Size(110, 23);
			this.cmd_Clear.TabIndex = 16;
			this.cmd_Clear.Text = "清楚过滤条件";
			this.cmd_Clear.Click += new System.EventHandler(this.cmd_Clear_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(126, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(62, 14);
			this.label1.TabIndex = 17;
			this.label1.Text = "条件连接:";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.txt_SQL);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBox1.Location = new System.Drawing.Point(0, 155);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(566, 100);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "查询过滤描述";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.txt_SQL1);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBox2.Location = new System.Drawing.Point(0, 69);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(566, 86);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "数据库查询语句(SQL)<高级查询>";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.cbo_Value);
			this.groupBox3.Controls.Add(this.cbo_AndOr);
			this.groupBox3.Controls.Add(this.cmd_Query);
			this.groupBox3.Controls.Add(this.label1);
			this.groupBox3.Controls.Add(this.cmd_Exit);
			this.groupBox3.Controls.Add(this.cmd_Add);
			this.groupBox3.Controls.Add(this.cmd_Clear);
			this.groupBox3.Controls.Add(this.cbo_FieldName);
			this.groupBox3.Controls.Add(this.cbo_Where);
			this.groupBox3.Location = new System.Drawing.Point(0, 0);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(566, 66);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "过滤生成器";
			// 
			// frmReceiptFind
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(566, 419);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.lv_List);
			this.MaximizeBox = false;
			this.Name = "frmReceiptFind";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "单据查找";
			this.Load += new System.EventHandler(this.frmReceiptFind_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void frmReceiptFind_Load(object sender, System.EventArgs e)
		{
			string[] g_String=null;
			string[] s_FeildArray=null;
			string allFeilds=m_Feilds;
			int itemCount=0;
			int i=0;

			//绑定字段名称进行显示
			g_String=allFeilds.Split(new char[]{'|'});
			InitData.InitComboBox(cbo_FieldName,g_String);
			
			//开始进行字段查询
			itemCount=g_String.Length;
			try
			{
				i=0;
				while(i<itemCount)
				{
					s_FeildArray=g_String[i].Split(new char[]{';'});
					// Example: "No;RNo|Maker;RMaker" gives m_FeildName "RNo,RMaker" and captions
					// "No,Maker", so strSQL is "Select  RNo,RMaker From " plus the table name. Any
					// value set through SetFeildName before Load ends up in front. An entry
					// without ';' throws, and the empty catch leaves the SQL box unchanged.
					m_FeildName=m_FeildName+s_FeildArray[1]+",";
					m_FeildCaption=m_FeildCaption+s_FeildArray[0]+",";

					i++;
				}
				m_FeildName=m_FeildName.Substring(0,m_FeildName.Length-1);
				m_FeildCaption=m_FeildCaption.Substring(0,m_FeildCaption.Length-1);
				//组成查询语句
				strSQL="Select  "+m_FeildName+" From "+m_TableName;
				this.txt_SQL1.Text=strSQL;
			}
			catch{}
		}

		//加入查询语句
		private void cmd_Add_Click(object sender, System.EventArgs e)
		{
			string s_FeildName="";
			string s_FeildCaption="";
			string s_WhereC="";
			string s_WhereT="";
			string s_AndOrC="";
			string s_AndOrT="";
			string s_Type="";
			string[] g_String=null;

			// Only conditions after the first need a connector.
			if(this.bAndOr && this.cbo_AndOr.Text=="")
			{
				MessageBox.Show("请选择条件连接方式！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			if(this.cbo_FieldName.Text==""||this.cbo_FieldName.Text=="<字段名称>")
			{
				MessageBox.Show("请选择查询的字段名称！","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}

			//所选择的字段
			g_String=this.cbo_FieldName.Text.Split(new char[]{';'});
			// The first condition opens the Where clause; a connector chosen for it is ignored.
			if(!this.bAndOr)
			{
				this.txt_SQL1.Text=this.txt_SQL1.Text+" Where ";
			}
			if( g_String!=null && g_String.Length>2)
			{
				s_FeildCaption=g_String[0];
				s_FeildName=g_String[1];
				s_Type=g_String[2];
				this.cbo_FieldName.Text=s_FeildCaption; //字段显示名称
			}
			//查询条件
			g_String=null;
			if(this.cbo_Where.Text!="")
			{
				// Items are "caption |operator", so "大于 |>" gives "大于" for the description and ">"
				// for the SQL after trimming.
				g_String=this.cbo_Where.Text.Split(new char[]{'|'});
			}
			if(g_String!=null && g_String.Length>1)
			{
				s_WhereC=g_String[0].Trim();
				s_WhereT=g_String[1].Trim();
			}
			g_String=null;
			// A connector chosen for the first condition is not read.
			if(this.bAndOr && this.cbo_AndOr.Text!="")
			{
				g_String=this.cbo_AndOr.Text.Split(new char[]{'|'});
			}
			if(g_String!=null && g_String.Length>1)
			{
				s_AndOrC=g_String[0].Trim();
				s_AndOrT=g_String[1].Trim();
			}
			//根据选择的信息Sql语句
			this.txt_SQL1.Text=this.txt_SQL1.Text+" "+s_AndOrT+" "+s_FeildName+" "+s_WhereT+" '"+this.cbo_Value.Text+"'";       //精确显示
			// Example: the first Add with field RNo, "等于 |=" and value 5 appends " Where   RNo =
			// '5'" to the SQL box. The connector is blank here. The value is put inside quotes as
			// typed.
			this.txt_SQL.Text=this.txt_SQL.Text+" "+s_AndOrC+"  ["+s_FeildCaption+"] "+s_WhereC+" '"+this.cbo_Value.Text+"'";  //文字描述

			//初始化控件
			this.cbo_FieldName.Text="";
			this.cbo_Value.Text="";
			this.cbo_AndOr.Text="";
			// Resets the inputs and marks the Where clause as opened, so the next Add needs a
			// connector.
			this.bAndOr=true;
		}
		//查询
		private void QueryData()
		{
			DataSet newData=new DataSet();

			try
			{
				// Runs whatever is in the SQL box, including hand edits. A null result leaves the
				// list as it was.
				newData=newADO.GetDataSet(this.txt_SQL1.Text);
				if(newData==null)return;
				//显示查询结果
				this.InitData.InitListView(lv_List,newDB.GetDataArray(newData),m_FeildCaption);
			}
			catch(Exception err)
			{
				string s_P="错误提示：查询语句有错误！\n"+err.Message;
				MessageBox.Show(s_P,"提示",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
		}
		//退出
		private void cmd_Exit_Click(object sender, System.EventArgs e)
		{
			// Cleared so a caller reading GetReceiptNo after Exit gets an empty string.
			m_ReceiptNo="";
			this.Close();
		}
		private void cbo_FieldName_Click(object sender, System.EventArgs e)
		{
		}

		private void cbo_FieldName_SelectedValueChanged(object sender, System.EventArgs e)
		{
		}

		private void cbo_FieldName_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void cmd_Clear_Click(object sender, System.EventArgs e)
		{
			// Drops all added conditions and any hand edits. bAndOr is reset so the next Add opens
			// a fresh Where.
			this.txt_SQL1.Text=this.strSQL;
			this.txt_SQL.Text="";
			this.bAndOr=false;
		}

		private void cmd_Query_Click(object sender, System.EventArgs e)
		{
			this.QueryData();
		}

		private void lv_List_DoubleClick(object sender, System.EventArgs e)
		{
			//传送数据到调用窗体
			m_ReceiptNo=this.lv_List.SelectedItems[0].SubItems[0].Text;

			// The first column of the selected row is kept for GetReceiptNo before the form
			// closes.
			this.Close();
		}

		private void lv_List_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			
		}
	}
}
