/*
 * Lets the user edit the column widths of another grid and stores the result in the database. The
 * caller sets GridSource and ReceiptName before showing the form. On Load, each column of the
 * source grid becomes one row here: index, title and width. OK reads the edited widths back as a
 * comma list in row order and applies it to the source grid through SetCellWidth. It then replaces
 * the S_ColWidthSetup row keyed by ReceiptName by deleting and then inserting. Cancel closes the
 * form and changes nothing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using JXC_MIS.DataTier;

namespace JXC_MIS.UserTier.CommonForm
{
	/// <summary>
	/// frmColWidthSetup 的摘要说明。
	/// </summary>
	public class frmColWidthSetup : System.Windows.Forms.Form
	{
		private ljs.MyFlexGrid grd_ColList;
		private System.Windows.Forms.Button cmd_Cancel;
		private System.Windows.Forms.Button cmd_OK;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;
		private ClsAccess AdoAccess=new ClsAccess();
		/// <summary>
		/// Must be set before Load, because InitGridColWidth reads it without a null check.
		/// </summary>
		private ljs.MyFlexGrid m_GridSource;
		private string m_ReceiptName;
		private System.Windows.Forms.ContextMenu contextMenu1;
		
		public ljs.MyFlexGrid GridSource
		{
			get{return m_GridSource;}
			set	{ m_GridSource=value;}
		}
		public string ReceiptName
		{
			get{return m_ReceiptName;}
			set{m_ReceiptName=value;}
		}
	
		public frmColWidthSetup()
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
            this.grd_ColList = new ljs.MyFlexGrid();
            this.cmd_Cancel = new System.Windows.Forms.Button();
            this.cmd_OK = new System.Windows.Forms.Button();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.SuspendLayout();
            // 
            // grd_ColList
            // 
            this.grd_ColList.BackColor = System.Drawing.Color.White;
            this.grd_ColList.BorderStyle = false;
            this.grd_ColList.CellBackColor = System.Drawing.Color.White;
            this.grd_ColList.CellColLength = 0;
            this.grd_ColList.CellForeColor = System.Drawing.Color.Black;
            this.grd_ColList.CellMultiLine = false;
            this.grd_ColList.CellRowLength = 0;
            this.grd_ColList.CellTag = null;
            this.grd_ColList.Col = 0;
            this.grd_ColList.ColCommanFormat = null;
            this.grd_ColList.Cols = 2;
            this.grd_ColList.ColSel = 1;
            this.grd_ColList.DetailFormat = null;
            this.grd_ColList.EnterToTab = true;
            this.grd_ColList.FixedBackColor = System.Drawing.SystemColors.ActiveBorder;
            this.grd_ColList.FixedCols = 1;
            this.grd_ColList.FormatString = null;
            this.grd_ColList.FormatString1 = null;
            this.grd_ColList.GridStyle = true;
            this.grd_ColList.Location = new System.Drawing.Point(0, 0);
            this.grd_ColList.MultiHead = false;
            this.grd_ColList.Name = "grd_ColList";
            this.grd_ColList.Row = 0;
            this.grd_ColList.Rows = 2;
            this.grd_ColList.RowSel = 0;
            this.grd_ColList.SetCellWidth = null;
            this.grd_ColList.Size = new System.Drawing.Size(440, 326);
            this.grd_ColList.TabIndex = 0;
            // 
            // cmd_Cancel
            // 
            this.cmd_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_Cancel.Location = new System.Drawing.Point(360, 344);
            this.cmd_Cancel.Name = "cmd_Cancel";
            this.cmd_Cancel.Size = new System.Drawing.Size(68, 26);
            this.cmd_Cancel.TabIndex = 49;
            this.cmd_Cancel.Text = "取消";
            this.cmd_Cancel.Click += new System.EventHandler(this.cmd_Cancel_Click);
            // 
            // cmd_OK
            // 
            this.cmd_OK.BackColor = System.Drawing.SystemColors.Control;
            this.cmd_OK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmd_OK.Location = new System.Drawing.Point(258, 344);
            this.cmd_OK.Name = "cmd_OK";
            this.cmd_OK.Size = new System.Drawing.Size(72, 26);
            this.cmd_OK.TabIndex = 48;
            this.cmd_OK.Text = "确定";
            this.cmd_OK.Click += new System.EventHandler(this.cmd_OK_Click);
            // 
            // frmColWidthSetup
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(440, 381);
            this.Controls.Add(this.cmd_Cancel);
            this.Controls.Add(this.cmd_OK);
            this.Controls.Add(this.grd_ColList);
            this.Name = "frmColWidthSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmColWidthSetup";
            this.Load += new System.EventHandler(this.frmColWidthSetup_Load);
            this.ResumeLayout(false);

        }
		#endregion

		private void frmColWidthSetup_Load(object sender, System.EventArgs e)
		{
			grd_ColList.FixedBackColor=SystemColors.ActiveBorder;
			InitGridColWidth(m_GridSource);
		}
		
		
		/// <summary>
		/// Row 0 holds the headers and column i sits in row i+1. For example, FormatString
		/// "Code|Name", FormatString1 "Code|Full" and widths "800,2000" give two rows: (0, Code,
		/// 800) and (1, Name[Full], 2000). The method expects FormatString1 and the width list to
		/// have at least as many entries as FormatString.
		/// </summary>
		private void InitGridColWidth(ljs.MyFlexGrid objGrid)
		{
			string LabelFormat="列序|      列    标     题      |宽度/缇(1厘米=567缇)";
			string strFormatString,strFormatString1,strColList;
			string[] FormatString=null;
			string[] FormatString1=null;
			string[] ColList=null;
			int i,iCount;

			grd_ColList.Cols =3;				
			grd_ColList.FormatString =LabelFormat;
			grd_ColList.FormatString1 =LabelFormat;
			grd_ColList.DetailFormat =LabelFormat;
			// Widths in twips for the three columns: index, title, width.
			grd_ColList.SetCellWidth="500,3000,1500";

			strFormatString=objGrid.FormatString; 
			strFormatString1=objGrid.FormatString1 ;
			strColList=objGrid.GetColWidth();
				
			if(strFormatString!=null)
			{
				FormatString=strFormatString.Split('|');
				FormatString1=strFormatString1.Split('|');
				ColList=strColList.Split(',');
				iCount=FormatString.Length ;
				grd_ColList.Rows =iCount+1;
				for(i=0;i<iCount;i++)
				{
					grd_ColList.SetCellText(i+1,0,i.ToString ());
					if(FormatString[i]==FormatString1[i])
						grd_ColList.SetCellText(i+1,1,FormatString[i]);
					else
						grd_ColList.SetCellText(i+1,1,FormatString[i]+"["+FormatString1[i]+"]");
					grd_ColList.SetCellText(i+1,2,ColList[i]);
				}
			}
		}

		private void cmd_Cancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void cmd_OK_Click(object sender, System.EventArgs e)
		{
			string strColList;

			strColList=GetColWidth();
			// The open grid is updated first, then the same string is stored under ReceiptName.
			m_GridSource.SetCellWidth =strColList;
			ColWidthSave(strColList);
			Close();	
		}

		/// <summary>
		/// Joins column 2 of rows 1 through Rows-1 with commas, so the nth entry matches the source
		/// column n-1. For example, rows holding 800 and 2000 give "800,2000".
		/// </summary>
		private string GetColWidth()
		{
			string strColList;
			int i,iCount;

			iCount=grd_ColList.Rows ;
			strColList=grd_ColList.GetCellText(1,2);
			for(i=2;i<iCount;i++)
				strColList=strColList+","+grd_ColList.GetCellText(i,2);
			return strColList;
		}

		/// <summary>
		/// Doubles each single quote so the value stays inside the SQL string literal. For example,
		/// a'b becomes a''b, and null becomes an empty string.
		/// </summary>
		private static string SqlText(string value)
		{
			return value==null ? "" : value.Replace("'","''");
		}

		/// <summary>
		/// Deleting before inserting keeps at most one width row per ReceiptName when the delete
		/// succeeds.
		/// </summary>
		private void ColWidthSave(string p_colWidth)
		{
			// 显删除原来列数据
			string strSql="Delete from S_ColWidthSetup  Where fcMarkName='"+ SqlText(m_ReceiptName)+"'";
			AdoAccess.ExeSql (strSql);	
			// 插入新记录
			strSql="Insert Into S_ColWidthSetup (fcMarkName,fcColWidth)";
			strSql=strSql+" Values ('"+ SqlText(m_ReceiptName)+"','"+ SqlText(p_colWidth) +"')";
			// 执行SQL语句
			if(AdoAccess.ExeSql(strSql)>=0) {}
		}

	}
}
