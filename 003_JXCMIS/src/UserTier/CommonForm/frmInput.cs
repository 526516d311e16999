/*
 * Edits one record of a configured table in a single grid. On load it reads the attribute record
 * for RecordName, builds the grid layout from it, indexes every cell into ArrCell row by row and,
 * in edit mode, fills the grid from the row whose key equals IDValue. RecordSave, run by OK,
 * deletes the old row when editing or generates a new key when inserting, then inserts values from
 * the odd-indexed cells in one transaction. Entering a cell makes it TxtTemp and shows a drop-down
 * button when its tag names a lookup type; the button opens a lookup dialog whose returned columns
 * are copied into cells by ArrCell index. RecordName, EditFlag and IDValue must be set before
 * Show, because Load reads them.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using JXC_MIS.MyClass;
using JXC_MIS.DataTier;
using JXC_MIS.Interface;
using MyGrid=ljs.MyGrid;

namespace JXC_MIS.UserTier.CommonForm
{
	public class frmInput : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;

		private JXC_MIS.MyClass.ClsReceiptMethod newReceipt = new ClsReceiptMethod();  //构造一个单据类
		private JXC_MIS.MyClass.ClsCellAttrib newCellAttrib = new ClsCellAttrib();  //单元格属性
		private JXC_MIS.MyClass.ClsReceiptAttrib newR_Attrib = new ClsReceiptAttrib();  //数据来源属性
		private JXC_MIS.DataTier.ClsDataBase newDB = new ClsDataBase();  //数据库访问
		private JXC_MIS.DataTier.ClsDataBaseAccess newADO = new ClsDataBaseAccess();  //数据访问
		private JXC_MIS.MyClass.ClsInitData InitData = new ClsInitData();

		/// <summary>
		/// Colon-separated keys into the lookup's returned hashtable, paired by position with
		/// m_RefertoInputCols.
		/// </summary>
		protected string m_RefertoReturnCols;  //查询往回传的列
		/// <summary>
		/// Colon-separated ArrCell indexes that receive the returned values.
		/// </summary>
		protected string m_RefertoInputCols;  //查询往回传列的目标单元格 //0基
		protected string m_MouseEnterPlace;  //鼠标现在的位置
		private JXC_MIS.Interface.IReferto m_IRefertoForm;  //另一个查询窗
		/// <summary>
		/// Replaced by the entered cell in grd_Input_Cell_Enter; the lookup code reads its Tag and
		/// writes the first returned value into it.
		/// </summary>
		protected TextBox TxtTemp = new TextBox();  //为躲避窗口而引入的暂时存放对象

		private System.Windows.Forms.ToolTip nToolTip = new ToolTip();
		private MyGrid grd_Input;
		/// <summary>
		/// Flat index is row * Cols + col; rebuilt on load and again at save.
		/// </summary>
		private TextBox[] ArrCell = null;
		private string m_IDValue;
		private System.Windows.Forms.Button cmd_OK;
		private System.Windows.Forms.Button cmd_Cancel;
		private System.Windows.Forms.Label lblBorder;
		private System.Windows.Forms.Button cmd_Print;
		private System.Windows.Forms.Label lbl_Title;
		protected System.Windows.Forms.Button btnDown;

	
		private string m_Name = "名称";  //表名之类的信息，来向后跟踪
		private bool m_EditFlag = false;  //用于判断是否编辑操作
		private string m_TitleFormat = "合计大写金额||小写|$|^;部门||业务员|$|客户代码|>;北京;;1;|^;客户|$|联系人|>|^;地址|$|电话||手机|$|合计大写金额||小写|$|^;部门||业务员|$|客户代码|>;北京;;1;|^;客户|$|联系人|>|^;地址|$|电话||手机|$|合计大写金额||小写|$|^;部门||业务员|$|客户代码|>;北京;;1;|^;客户|$|联系人|>|^;地址|$|电话||手机|>";
		private string m_ColWidth = "70,150,50,150";
		private System.Windows.Forms.ComboBox cbo_ID;


		public string RecordName
		{
			get
			{
				return m_Name;
			}
			set
			{
				m_Name = value;
				this.Text = m_Name + " 编辑";
			}
		}

		public string IDValue
		{
			get
			{
				return m_IDValue;
			}
			set
			{
				m_IDValue = value;
			}
		}

		public bool EditFlag
		{
			get
			{
				return m_EditFlag;
			}
			set
			{
				m_EditFlag = value;
			}
		}

		public string TitleFormat
		{
			get
			{
				return m_TitleFormat;
			}
			set
			{
				m_TitleFormat = value;
			}
		}

		public string ColWidth
		{
			get
			{
				return m_ColWidth;
			}
			set
			{
				m_ColWidth = value;
			}
		}


		public frmInput()
		{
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

		
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmInput));
			this.grd_Input = new ljs.MyGrid();
			this.cmd_OK = new System.Windows.Forms.Button();
			this.cmd_Cancel = new System.Windows.Forms.Button();
			this.lblBorder = new System.Windows.Forms.Label();
			this.cmd_Print = new System.Windows.Forms.Button();
			this.lbl_Title = new System.Windows.Forms.Label();
			this.cbo_ID = new System.Windows.Forms.ComboBox();
			this.btnDown = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// grd_Input
			// 
			this.grd_Input.BackColor = System.Drawing.Color.White;
			this.grd_Input.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grd_Input.BackgroundImage")));
			this.grd_Input.BorderStyle = false;
			this.grd_Input.BorderWidth = 0;
			this.grd_Input.CellBackColor = System.Drawing.Color.White;
			this.grd_Input.CellColLength = -1;
			this.grd_Input.CellFontSize = 9F;
			this.grd_Input.CellForeColor = System.Drawing.Color.Black;
			this.grd_Input.CellHeight = 0;
			this.grd_Input.CellRowLength = -1;
			this.grd_Input.CellTag = null;
			this.grd_Input.Col = 0;
			this.grd_Input.Cols = 6;
			this.grd_Input.EnterToTab = true;
			this.grd_Input.GridStyle = true;
			this.grd_Input.Location = new System.Drawing.Point(14, 34);
			this.grd_Input.Name = "grd_Input";
			this.grd_Input.ReadCellBackColor = System.Drawing.Color.White;
			this.grd_Input.ReadCellForeColor = System.Drawing.Color.Black;
			this.grd_Input.Row = 0;
			this.grd_Input.RowHeightMin = 20;
			this.grd_Input.Rows = 2;
			this.grd_Input.SetCellWidth = "100,100,100,100,100,100,100,100";
			this.grd_Input.Size = new System.Drawing.Size(394, 112);
			this.grd_Input.TabIndex = 45;
			this.grd_Input.Cell_Enter += new ljs.GridCell_Enter(this.grd_Input_Cell_Enter);
			// 
			// cmd_OK
			// 
			this.cmd_OK.BackColor = System.Drawing.SystemColors.Control;
			this.cmd_OK.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmd_OK.Location = new System.Drawing.Point(242, 160);
			this.cmd_OK.Name = "cmd_OK";
			this.cmd_OK.Size = new System.Drawing.Size(72, 26);
			this.cmd_OK.TabIndex = 46;
			this.cmd_OK.Text = "确定";
			this.cmd_OK.Click += new System.EventHandler(this.cmd_OK_Click);
			// 
			// cmd_Cancel
			// 
			this.cmd_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmd_Cancel.Location = new System.Drawing.Point(342, 160);
			this.cmd_Cancel.Name = "cmd_Cancel";
			this.cmd_Cancel.Size = new System.Drawing.Size(68, 26);
			this.cmd_Cancel.TabIndex = 47;
			this.cmd_Cancel.Text = "取消";
			this.cmd_Cancel.Click += new System.EventHandler(this.cmd_Cancel_Click);
			// 
			// lblBorder
			// 
			this.lblBorder.BackColor = System.Drawing.Color.Transparent;
			this.lblBorder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblBorder.Location = new System.Drawing.Point(320, 64);
			this.lblBorder.Name = "lblBorder";
			this.lblBorder.Size = new System.Drawing.Size(196, 26);
			this.lblBorder.TabIndex = 48;
			// 
			// cmd_Print
			// 
			this.cmd_Print.BackColor = System.Drawing.SystemColors.Control;
			this.cmd_Print.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmd_Print.Location = new System.Drawing.Point(14, 160);
			this.cmd_Print.Name = "cmd_Print";
			this.cmd_Print.Size = new System.Drawing.Size(72, 26);
			this.cmd_Print.TabIndex = 49;
			this.cmd_Print.Text = "打印";
			// 
			// lbl_Title
			// 
			this.lbl_Title.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Title.Font = new System.Drawing.Font("宋体", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.lbl_Title.Location = new System.Drawing.Point(20, 4);
			this.lbl_Title.Name = "lbl_Title";
			this.lbl_Title.Size = new System.Drawing.Size(382, 24);
			this.lbl_Title.TabIndex = 50;
			this.lbl_Title.Text = "信息设置";
			this.lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cbo_ID
			// 
			this.cbo_ID.Location = new System.Drawing.Point(106, 158);
			this.cbo_ID.Name = "cbo_ID";
			this.cbo_ID.Size = new System.Drawing.Size(106, 20);
			this.cbo_ID.TabIndex = 51;
			this.cbo_ID.Visible = false;
			// 
			// btnDown
			// 
			this.btnDown.BackColor = System.Drawing.Color.Transparent;
			this.btnDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDown.BackgroundImage")));
			this.btnDown.Font = new System.Drawing.Font("Marlett", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(2)));
			this.btnDown.Location = new System.Drawing.Point(2, 190);
			this.btnDown.Name = "btnDown";
			this.btnDown.Size = new System.Drawing.Size(16, 18);
			this.btnDown.TabIndex = 62;
			this.btnDown.Visible = false;
			this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
			// 
			// frmInput
			// 
			this.AcceptButton = this.cmd_OK;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.CancelButton = this.cmd_Cancel;
			this.ClientSize = new System.Drawing.Size(420, 203);
			this.Controls.Add(this.btnDown);
			this.Controls.Add(this.cbo_ID);
			this.Controls.Add(this.lbl_Title);
			this.Controls.Add(this.cmd_Print);
			this.Controls.Add(this.cmd_Cancel);
			this.Controls.Add(this.cmd_OK);
			this.Controls.Add(this.grd_Input);
			this.Controls.Add(this.lblBorder);
			this.MaximizeBox = false;
			this.Name = "frmInput";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmInput";
			this.Load += new System.EventHandler(this.frmInput_Load);
			this.ResumeLayout(false);

		}

		#region 定义的一些方法
		private void frmInput_Load(object sender, System.EventArgs e)
		{
			// The attribute record supplies the layout, table, key field and field list used by
			// RecordLoad and RecordSave.
			this.newR_Attrib.LoadData(m_Name);
			this.cbo_ID.Text = m_IDValue;

			newReceipt.SetInterface(grd_Input, newR_Attrib.PageTopFormat, newR_Attrib.PageTopColWidth, true, true); //生成单据页
			// Must follow SetInterface, since the cell count comes from the Rows and Cols it sets.
			AddToArray(grd_Input);  //参照的返回列写入 ArrCell
			grd_Input.SetColBackColor(Color.LightGray, true);

			if (m_EditFlag) 
			{	
				RecordLoad();
				lbl_Title.Text = m_Name + "信息设置[修改]";
			}
			else
			{
				lbl_Title.Text = m_Name + "信息设置[插入]";

			}
			
			// A 394-wide grid at left 14 gives a width of 394 + 28 + 10 = 432.
			this.Width = grd_Input.Width + grd_Input.Left * 2 + 10;
			this.Height = grd_Input.Top + grd_Input.Height + cmd_OK.Height * 4;  //单据页头的高度

			//设置标题栏的长宽
			lblBorder.Top = grd_Input.Top - 1;
			lblBorder.Left = grd_Input.Left - 1;
			lblBorder.Height = grd_Input.Height + 2;
			lblBorder.Width = grd_Input.Width + 2;
			lblBorder.SendToBack();
		
			lbl_Title.Width = lblBorder.Width;
			lbl_Title.Left = lblBorder.Left;

			cmd_OK.Top = lblBorder.Height + cmd_OK.Height + lblBorder.Top;
			cmd_Cancel.Top = cmd_OK.Top;
			cmd_Print.Top = cmd_OK.Top;

			// Cancel sits right-aligned, and OK is placed one Cancel width plus 10 pixels to its
			// left.
			cmd_Cancel.Left = this.Width - cmd_Cancel.Width - grd_Input.Left * 2;
			cmd_OK.Left = cmd_Cancel.Left - cmd_Cancel.Width - 10;
		}

		//单据修改
		public void RecordModify()
		{
			m_EditFlag = true;
		}

		//放弃编辑
		public void RecordCancel()
		{
		}
		//刷新
		public void RecordRefresh()
		{
		}

		//部分匹配模式
		public void RecordFind()
		{
			frmReceiptFind nFind = new frmReceiptFind();
			nFind.ShowDialog();
   
		}

		//装载信息
		public void RecordLoad()
		{
			string strSQL1 = "";
			string keyfield = newR_Attrib.KeyFieldName;
			string master = newR_Attrib.MasterTableName;

			strSQL1 = newR_Attrib.MasterFeildName + " From " + master;
			// Quotes in the key are doubled so it stays one string literal; a null key compares
			// against an empty string.
			strSQL1 = "Select " + strSQL1 + " Where " + keyfield + "='" + (m_IDValue == null ? "" : m_IDValue.Replace("'", "''")) + "'";

			//装载网格
			InitData.RecordToGrid(this.grd_Input, strSQL1);  //显示主列并返回行数
		}

		//给每个cell分配一个地址
		private void AddToArray (MyGrid p_Grid) 
		{
			int nRows, nCols;
			int p = 0;
			nRows = p_Grid.Rows;
			nCols = p_Grid.Cols;
			// With 2 rows and 6 columns this holds 12 cells, and cell (1,2) is at index 8.
			ArrCell = new TextBox[nRows * nCols];
			for (int i = 0; i < nRows; i ++)
			{
				for (int j = 0; j < nCols; j ++)
				{
					ArrCell[p] = p_Grid.GridCell(i, j);
					p ++;
				}
			}
		}

		//保存当前编辑内容到数据库
		public void RecordSave()
		{
			AddToArray(grd_Input);
			string[,] GridArray = null;

			// The delete and the insert share this transaction; a negative insert result rolls
			// back instead of committing.
			newADO.BeginTrans();  //开始事务处理

			if (m_EditFlag)
			{
				string ID = this.cbo_ID.Text;
				//从数据库中去掉原来的记录
				// The key comes from m_IDValue: Mono keeps no text in the hidden cbo_ID.
				newADO.ExeSql("Delete From " + newR_Attrib.MasterTableName + " Where " + newR_Attrib.KeyFieldName + "='" + m_IDValue.Replace("'", "''") + "'");
			}
			else
			{
				cbo_ID.Text = newReceipt.GetRecordNo(newR_Attrib.MasterTableName , newR_Attrib.KeyFieldName , newR_Attrib.FirstChar);
				string ID = cbo_ID.Text;

				// Cell (0,1) is ArrCell index 1, so the new key becomes GridArray[0,0] in the
				// insert.
				this.grd_Input.GridCell(0, 1).Text = cbo_ID.Text;
			}

			//把保存页的编辑内容插入数据库

			int maxLen = ArrCell.GetUpperBound(0) + 1;
			GridArray = new string[maxLen / 2, 2];

			//对数组赋值
			for (int i = 0; i < maxLen; i ++) if (i % 2 != 0)
												{
													GridArray[i / 2, 0] = ArrCell[i].Text;
													GridArray[i / 2, 1] = ArrCell[i].Tag.ToString();
												}
			string sqlInsert = newReceipt.GetInsertSQL(newR_Attrib.MasterTableName , newR_Attrib.MasterFeildName , GridArray);

			// Either way the form stays open and nothing is shown to the user.
			if (newADO.ExeSql(sqlInsert) < 0)
				newADO.Rollback(); //如果发生错误，则回滚事务处理
			else
			{
				newADO.Commit();  //提交事务
				GridArray = null;
			}
		}

		private void CellMouseDown(TextBox sender)
		{
			try
			{
				this.newCellAttrib.FormatString = sender.Tag.ToString();  //从单元格中提取属性放置到对象中
				if (this.newCellAttrib.RefertoType == "" || this.newCellAttrib.RefertoType == null)
					btnDown.Visible = false;
				else
				{
					// The cell's position is relative to its parent, while btnDown belongs to the
					// form, so the parent's offset is added to line the button up with the cell's
					// right edge.
					btnDown.Top = sender.Top + sender.Parent.Top + 1;  //很重要 不知道为什么
					btnDown.Left = sender.Left + sender.Parent.Left + sender.Width - btnDown.Width;
					btnDown.Height = sender.Height - 1;  //工具条按钮与单元格相匹配
					btnDown.Visible = true;
					btnDown.BringToFront();   //将btndown置为顶层显示
				}
			}
			catch { }
		}

		//确定显示查询窗口为前台窗口还是模式对话框  这是一个通用过程
		protected virtual void ShowReferto(int p_RefertoType)
		{
			IReferto nRefertoForm = new JXC_MIS.UserTier.RefertoInput.frmGridRefertoSelect();

			nRefertoForm.DataSource = newCellAttrib.RefertoDataSource;
			nRefertoForm.Location = new Point(btnDown.Left + this.Left - TxtTemp.Width, btnDown.Height * 2 + btnDown.Top + this.Top);
			nRefertoForm.DefaultValue = TxtTemp.Text;
			nRefertoForm.RefertoType = p_RefertoType;
			m_RefertoReturnCols = newCellAttrib.RefertoReturnCols;
			m_RefertoInputCols = newCellAttrib.RefertoInputCols;
			nRefertoForm.ShowDialog();
			Hashtable ht = nRefertoForm.GetReturnHashtable();
			// A dialog closed without a choice leaves every cell unchanged.
			if (ht == null || ht.Count == 0) return;

			TxtTemp.Text = ht[0].ToString();
			//返回的相关列
			if (ht != null && m_RefertoReturnCols != "")
			{
				string[] sourArray = null;
				string[] destArray = null;
				sourArray = m_RefertoReturnCols.Split(':');
				destArray = m_RefertoInputCols.Split(':');
				int maxLen1 = sourArray.Length;
				int maxLen2 = destArray.Length;

				// Source "0:2" with target "3:5" writes ht[0] into ArrCell[3] and ht[2] into
				// ArrCell[5]; differing counts copy nothing beyond the active cell.
				if (maxLen1 == maxLen2 && maxLen1 != 0)		//检查接受列的个数和来源列个数是否匹配
				{
					for (int i = 0; i < maxLen1; i ++)
						ArrCell[int.Parse(destArray[i])].Text = ht[int.Parse(sourArray[i])].ToString();
				}
			}
			//焦点要回到本单据中来
			this.TxtTemp.Focus();
			nRefertoForm = null;
		}

		//加载参照窗口
		private void LoadReferto()
		{
			try
			{
				int myType = 0;

				newCellAttrib.FormatString = TxtTemp.Tag.ToString();
				// An empty or non-numeric lookup type makes int.Parse throw, which the catch shows
				// as a warning.
				myType = int.Parse(newCellAttrib.RefertoType);
				ShowReferto(myType);
			}
			catch (Exception Ex)
			{
				MessageBox.Show(Ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		#endregion

		#region 事件
		//对参照按钮点击时的处理
		protected virtual void btnDown_Click(object sender, System.EventArgs e)
		{
			LoadReferto();
		}

		private void cmd_OK_Click(object sender, System.EventArgs e)
		{
			// Saves without closing; as AcceptButton it also runs on Enter.
			this.RecordSave();
		}

		private void cmd_Cancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void grd_Input_Cell_Enter(object sender, System.EventArgs e)
		{
			try
			{
				TextBox myCell = (TextBox) sender;
				TxtTemp = myCell;
				CellMouseDown(myCell);
				// The tooltip shows the cell's TabIndex.
				nToolTip.SetToolTip(myCell, "索引位置：" + myCell.TabIndex.ToString());
			}
			catch{}
		}
		#endregion
	}
}
