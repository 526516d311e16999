/*
 * A data-dictionary tool over the Sys_ViewDataDic view. On load it fills a combo with table names,
 * selects R_SellDetail, and lists that table's column rows in a checkbox ListView. When the user
 * checks rows and clicks 生成SQL语句, the checked rows become a comma- or separator-joined list in
 * txt_SqlEdit. That list is then wrapped into a SELECT, INSERT INTO, UPDATE or DELETE statement,
 * as chosen in cbo_SQLType. The 查找表 button reloads the list for whatever table name is in the
 * combo.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using JXC_MIS.MyClass; 
using JXC_MIS.DataTier;

namespace JXC_MIS.UserTier.ToolForm
{
	public class frmDataTable : System.Windows.Forms.Form
	{
		/// <summary>
		/// InitData fills the combo and list view. AdoDB runs queries into a DataSet, and newDb
		/// turns that DataSet into the array the list view takes.
		/// </summary>
		private JXC_MIS.MyClass.ClsInitData InitData=new ClsInitData();
		JXC_MIS.DataTier.ClsDataBaseAccess AdoDB=new ClsDataBaseAccess();
		JXC_MIS.DataTier.ClsDataBase newDb=new ClsDataBase();
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ListView lv_List;
		private System.Windows.Forms.Splitter spt_splitter;
		private System.Windows.Forms.TextBox txt_SqlEdit;
		private System.Windows.Forms.TextBox txt_Text;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.CheckBox chk_Table;
		private System.Windows.Forms.CheckBox chk_Expr;
		private System.Windows.Forms.CheckBox chk_Other;
		private System.Windows.Forms.ComboBox cbo_TableName;
		private System.Windows.Forms.Button cmd_MakeSQl;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.ComboBox cbo_SQLType;
		private System.Windows.Forms.ComboBox cbo_Char;
		private System.ComponentModel.Container components = null;

		public frmDataTable()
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
		private void InitializeComponent()
		{
			this.lv_List = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.spt_splitter = new System.Windows.Forms.Splitter();
			this.txt_SqlEdit = new System.Windows.Forms.TextBox();
			this.txt_Text = new System.Windows.Forms.TextBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.cbo_SQLType = new System.Windows.Forms.ComboBox();
			this.button2 = new System.Windows.Forms.Button();
			this.cmd_MakeSQl = new System.Windows.Forms.Button();
			this.cbo_TableName = new System.Windows.Forms.ComboBox();
			this.chk_Other = new System.Windows.Forms.CheckBox();
			this.chk_Expr = new System.Windows.Forms.CheckBox();
			this.chk_Table = new System.Windows.Forms.CheckBox();
			this.cbo_Char = new System.Windows.Forms.ComboBox();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lv_List
			// 
			this.lv_List.AllowColumnReorder = true;
			this.lv_List.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lv_List.CheckBoxes = true;
			this.lv_List.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																					  this.columnHeader1,
																					  this.columnHeader2,
																					  this.columnHeader3,
																					  this.columnHeader4});
			this.lv_List.FullRowSelect = true;
			this.lv_List.GridLines = true;
			this.lv_List.HideSelection = false;
			this.lv_List.LabelEdit = true;
			this.lv_List.Location = new System.Drawing.Point(2, 38);
			this.lv_List.Name = "lv_List";
			this.lv_List.Size = new System.Drawing.Size(652, 260);
			this.lv_List.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.lv_List.TabIndex = 2;
			this.lv_List.View = System.Windows.Forms.View.Details;
			this.lv_List.Click += new System.EventHandler(this.lv_List_Click);
			this.lv_List.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lv_List_ItemCheck);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "代码1";
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "名称";
			this.columnHeader2.Width = 92;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "规格";
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "数量";
			this.columnHeader4.Width = 40;
			// 
			// spt_splitter
			// 
			this.spt_splitter.Cursor = System.Windows.Forms.Cursors.HSplit;
			this.spt_splitter.Dock = System.Windows.Forms.DockStyle.Top;
			this.spt_splitter.Location = new System.Drawing.Point(0, 0);
			this.spt_splitter.Name = "spt_splitter";
			this.spt_splitter.Size = new System.Drawing.Size(658, 6);
			this.spt_splitter.TabIndex = 3;
			this.spt_splitter.TabStop = false;
			this.spt_splitter.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.spt_splitter_SplitterMoved);
			// 
			// txt_SqlEdit
			// 
			this.txt_SqlEdit.Location = new System.Drawing.Point(0, 300);
			this.txt_SqlEdit.Multiline = true;
			this.txt_SqlEdit.Name = "txt_SqlEdit";
			this.txt_SqlEdit.Size = new System.Drawing.Size(654, 122);
			this.txt_SqlEdit.TabIndex = 4;
			this.txt_SqlEdit.Text = "";
			this.txt_SqlEdit.Resize += new System.EventHandler(this.txt_SqlEdit_Resize);
			// 
			// txt_Text
			// 
			this.txt_Text.Location = new System.Drawing.Point(0, 422);
			this.txt_Text.Name = "txt_Text";
			this.txt_Text.Size = new System.Drawing.Size(654, 21);
			this.txt_Text.TabIndex = 5;
			this.txt_Text.Text = "";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.cbo_Char);
			this.panel1.Controls.Add(this.cbo_SQLType);
			this.panel1.Controls.Add(this.button2);
			this.panel1.Controls.Add(this.cmd_MakeSQl);
			this.panel1.Controls.Add(this.cbo_TableName);
			this.panel1.Controls.Add(this.chk_Other);
			this.panel1.Controls.Add(this.chk_Expr);
			this.panel1.Controls.Add(this.chk_Table);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 6);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(658, 30);
			this.panel1.TabIndex = 6;
			// 
			// cbo_SQLType
			// 
			this.cbo_SQLType.Items.AddRange(new object[] {
															 "<无>",
															 "SELECT",
															 "INSERT INTO",
															 "UPDATE",
															 "DELETE"});
			this.cbo_SQLType.Location = new System.Drawing.Point(458, 6);
			this.cbo_SQLType.Name = "cbo_SQLType";
			this.cbo_SQLType.Size = new System.Drawing.Size(98, 20);
			this.cbo_SQLType.TabIndex = 6;
			this.cbo_SQLType.Text = "<无>";
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(2, 4);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 22);
			this.button2.TabIndex = 5;
			this.button2.Text = "查找表：";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// cmd_MakeSQl
			// 
			this.cmd_MakeSQl.Location = new System.Drawing.Point(560, 4);
			this.cmd_MakeSQl.Name = "cmd_MakeSQl";
			this.cmd_MakeSQl.Size = new System.Drawing.Size(94, 22);
			this.cmd_MakeSQl.TabIndex = 4;
			this.cmd_MakeSQl.Text = "生成SQL语句";
			this.cmd_MakeSQl.Click += new System.EventHandler(this.cmd_MakeSQl_Click);
			// 
			// cbo_TableName
			// 
			this.cbo_TableName.Location = new System.Drawing.Point(82, 6);
			this.cbo_TableName.Name = "cbo_TableName";
			this.cbo_TableName.Size = new System.Drawing.Size(108, 20);
			this.cbo_TableName.TabIndex = 3;
			// 
			// chk_Other
			// 
			this.chk_Other.Location = new System.Drawing.Point(328, 8);
			this.chk_Other.Name = "chk_Other";
			this.chk_Other.Size = new System.Drawing.Size(80, 18);
			this.chk_Other.TabIndex = 2;
			this.chk_Other.Text = "只有别名";
			// 
			// chk_Expr
			// 
			this.chk_Expr.Location = new System.Drawing.Point(266, 8);
			this.chk_Expr.Name = "chk_Expr";
			this.chk_Expr.Size = new System.Drawing.Size(58, 18);
			this.chk_Expr.TabIndex = 1;
			this.chk_Expr.Text = "别名";
			// 
			// chk_Table
			// 
			this.chk_Table.Location = new System.Drawing.Point(196, 8);
			this.chk_Table.Name = "chk_Table";
			this.chk_Table.Size = new System.Drawing.Size(66, 18);
			this.chk_Table.TabIndex = 0;
			this.chk_Table.Text = "表前缀";
			// 
			// cbo_Char
			// 
			this.cbo_Char.Items.AddRange(new object[] {
														  "|",
														  ";",
														  ",",
														  "\'",
														  "\"",
														  "="});
			this.cbo_Char.Location = new System.Drawing.Point(402, 6);
			this.cbo_Char.Name = "cbo_Char";
			this.cbo_Char.Size = new System.Drawing.Size(36, 20);
			this.cbo_Char.TabIndex = 7;
			this.cbo_Char.Text = "|";
			// 
			// frmDataTable
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(658, 445);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.txt_Text);
			this.Controls.Add(this.txt_SqlEdit);
			this.Controls.Add(this.spt_splitter);
			this.Controls.Add(this.lv_List);
			this.MaximizeBox = false;
			this.Name = "frmDataTable";
			this.Text = "数据字典";
			this.Load += new System.EventHandler(this.frmDataTable_Load);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		private void frmDataTable_Load(object sender, System.EventArgs e)
		{
			//加载数据表名
			InitData.InitComboBox(cbo_TableName,"Select distinct 表名 from Sys_ViewDataDic");
			cbo_TableName.Text ="R_SellDetail";
			LoadData();	
		}
		private void LoadData()
		{
			string sSQL="Select 表名, 描述, 字段顺序, 字段名, 字段描述, 类型长度, 数据类型 from Sys_ViewDataDic ";
			// With "<全部>" every table's rows are listed. Single quotes are doubled so the typed
			// name stays one SQL string literal.
			if (cbo_TableName.Text!="<全部>")sSQL=sSQL +" Where 表名='"+cbo_TableName.Text.Replace("'", "''")+"'";
			// The seven columns are selected in this order. cmd_MakeSQl_Click reads them by
			// position: 0 is the table name, 3 the field name and 4 the field description.
			InitData.InitListView(lv_List, newDb.GetDataArray(AdoDB.GetDataSet(sSQL)), "数 据 表 名, 表 名 描  述,字段顺序, 字 段 名 称, 字段描述, 类型长度, 数据类型");
		}

		private void lv_List_Click(object sender, System.EventArgs e)
		{
		}

		private void ChangeHeight()
		{
			// The editor fills what lies below the splitter. For example, a form Height of 480
			// with the splitter at Top 0 and Height 6 gives 474.
			txt_SqlEdit.Height=this.Height-spt_splitter.Top-spt_splitter.Height;
		}

		private void txt_SqlEdit_Resize(object sender, System.EventArgs e)
		{
			ChangeHeight();
		}

		private void spt_splitter_SplitterMoved(object sender, System.Windows.Forms.SplitterEventArgs e)
		{
		}

		private void lv_List_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
		{
		}

		private void cmd_MakeSQl_Click(object sender, System.EventArgs e)
		{
			int num=0;
			string tablename="";
			txt_SqlEdit.Text="";
			// Example: with fields A and B of table T checked, no options and SELECT chosen, the
			// result is "SELECT A,B From T". With 表前缀 checked it is "T.A,T.B", and with 别名 checked
			// each field gets " AS " plus its description. With zero checked rows the editor is
			// left empty.
			num=lv_List.CheckedItems.Count;
			if (num>0)
			{
				for (int i=0;i<num;i++)
				{
					tablename =lv_List.CheckedItems[i].SubItems[0].Text;
					//字段名
					txt_Text.Text=lv_List.CheckedItems[i].SubItems[3].Text;
					// 只有别名 overrides the other two options. It emits only descriptions joined by
					// cbo_Char, for example "甲|乙".
					if (chk_Other.Checked)
					{
						//字段说明
						txt_Text.Text=lv_List.CheckedItems[i].SubItems[4].Text+cbo_Char.Text;
						// The last item is appended without a separator, so the list has no
						// trailing one.
						if (i==num-1)txt_SqlEdit.Text=txt_SqlEdit.Text+lv_List.CheckedItems[i].SubItems[4].Text;
						else txt_SqlEdit.Text=txt_SqlEdit.Text+txt_Text.Text;
					}
					else
					{
						if(chk_Table.Checked)txt_Text.Text=lv_List.CheckedItems[i].SubItems[0].Text+"."+txt_Text.Text;
						if(chk_Expr.Checked)txt_Text.Text=txt_Text.Text+" AS "+lv_List.CheckedItems[i].SubItems[4].Text;
						if (i==num-1)txt_SqlEdit.Text=txt_SqlEdit.Text+txt_Text.Text;
						else txt_SqlEdit.Text=txt_SqlEdit.Text+txt_Text.Text+",";
					}
				}
				// tablename holds the last checked row's table, so when rows from several tables
				// are checked, only that last name is used. With "<无>" the bare list is kept.
				if(cbo_SQLType.Text=="SELECT")
				{
					txt_SqlEdit.Text=cbo_SQLType.Text+" "+txt_SqlEdit.Text +" From "+tablename;
                }
                if(cbo_SQLType.Text=="INSERT INTO")
                {
                    // The INSERT form ends with an empty Values(), and the UPDATE form ends right
                    // after Where, so both carry no values.
                    txt_SqlEdit.Text=cbo_SQLType.Text+" "+tablename+"("+txt_SqlEdit.Text+") Values()";
                }
                if(cbo_SQLType.Text=="UPDATE")
                {
                    txt_SqlEdit.Text=cbo_SQLType.Text+" "+tablename+" Set "+txt_SqlEdit.Text+" Where ";
                }
                if(cbo_SQLType.Text=="DELETE")
                {
                    txt_SqlEdit.Text=cbo_SQLType.Text+" "+txt_SqlEdit.Text +" From "+tablename;
                }
            }
            else
            {
               txt_SqlEdit.Text="";
            }
        }

		private void button2_Click(object sender, System.EventArgs e)
		{
			LoadData();
		}
	}
}
