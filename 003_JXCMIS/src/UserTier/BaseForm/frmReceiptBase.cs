/*
 * Builds a receipt page from the setup loaded for ReceiptName and runs its whole life.
 * InitInterface lays out five header and footer grids and the detail grid, gathers their cells
 * into ArrCell, fills the receipt-number list and loads the last receipt. In ArrCell, even indices
 * are labels and odd indices are value cells; the value cells map in order onto the master fields.
 * Detail columns after column 0 map onto the detail fields that follow the key. Toolbar actions
 * switch between view and edit mode. Saving rewrites master and detail rows in one transaction and
 * then reloads. Each step sets FormatString on the shared newCellAttrib before reading its
 * properties.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JXC_MIS.DataTier;
using JXC_MIS.Interface;
using JXC_MIS.MyClass;
using JXC_MIS.UserTier.CommonForm;
using JXC_MIS.UserTier.RefertoInput;

namespace JXC_MIS.UserTier.BaseForm
{
	/// <summary>
	/// 单据基础窗体：由 S_ReceiptSetup 中 ReceiptName 的设置生成单据页（五个表头表尾区和明细表），
	/// 并完成新增、保存、修改、放弃、查询、翻页、参照输入和明细计算。
	/// </summary>
	public class frmReceiptBase : System.Windows.Forms.Form
	{
		#region 控件
		protected System.Windows.Forms.ToolBar tbr_Toolbar;
		protected System.Windows.Forms.ToolBarButton t_Menu, t_new, t_Modify, t_Save, t_Cancel, t_Preview, t_Print, t_Refresh, t_Find, t_First, t_Up, t_Down, t_Last, t_Exit, t_Menu1;
		protected System.Windows.Forms.ContextMenu ToolMenu;
		protected System.Windows.Forms.StatusBar sbr_statusBar;
		protected System.Windows.Forms.Panel pnl_Back;
		protected System.Windows.Forms.ComboBox CboReceiptNo, cbo_Year, cbo_Month;
		protected ljs.MyGrid grd_Top, grd_Header, grd_Other, grd_Footer, grd_Bottom;
		protected ljs.MyFlexGrid grd_Detail;
		protected System.Windows.Forms.Button btnDown;
		protected System.Windows.Forms.TextBox TxtTemp;
		private System.Windows.Forms.Panel pnl_Body;
		private System.Windows.Forms.Label lbl_Title;
		private System.Windows.Forms.TextBox txt_DetailCell;
		#endregion

		#region 属性和变量
		public string ReceiptName = "";
		public string OtherFilter = "";
		/// <summary>
		/// Set to "Master" or "Detail" by the enter handlers; btnDown_Click uses it to decide
		/// whether reference results go into the detail grid or into ArrCell.
		/// </summary>
		protected string m_MouseEnterPlace = "";
		/// <summary>
		/// Every cell of the visible header and footer grids, row by row; odd indices are value
		/// cells whose Tag holds that cell's format string.
		/// </summary>
		protected TextBox[] ArrCell = new TextBox[0];
		protected ClsReceiptMethod newR_Method = new ClsReceiptMethod();
		protected ClsReceiptAttrib newR_Attrib = new ClsReceiptAttrib();
		protected ClsDataBaseAccess newADO = new ClsDataBaseAccess();
		/// <summary>
		/// Shared by all handlers: its properties reflect whichever code last assigned
		/// FormatString, so read them right after assigning.
		/// </summary>
		protected ClsCellAttrib newCellAttrib = new ClsCellAttrib();
		/// <summary>
		/// Null unless IRefertoForm is set, in which case btnDown_Click creates a new
		/// frmGridRefertoSelect on each click.
		/// </summary>
		private IReferto m_RefertoForm;
		private string m_ReceiptType = "";
		/// <summary>
		/// True after the modify button and false after ReceiptAdd; ReceiptSave deletes the old
		/// rows first only when it is true, and cancel uses it to pick which receipt to reload.
		/// </summary>
		private bool m_Modifying;
		/// <summary>
		/// The receipt number that was shown before ReceiptAdd; cancelling a new receipt goes back
		/// to it.
		/// </summary>
		private string m_ShownNo = "";

		/// <summary>参照窗体（未设定时用 frmGridRefertoSelect）</summary>
		public IReferto IRefertoForm { set { m_RefertoForm = value; } }

		/// <summary>默认值 @Type 的值</summary>
		public string ReceiptType { set { m_ReceiptType = value ?? ""; } }
		#endregion

		public frmReceiptBase()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.tbr_Toolbar = new ToolBar();
			this.ToolMenu = new ContextMenu(new[] { new MenuItem("列宽设置", new EventHandler(this.mnu_ColWidth_Click)), new MenuItem("-"), new MenuItem("刷新", (s, e) => ReceiptRefresh()), new MenuItem("-") });
			this.t_Menu = Button("菜单", ToolBarButtonStyle.DropDownButton);
			this.t_new = Button("新增");
			this.t_Modify = Button("修改");
			this.t_Save = Button("保存");
			this.t_Cancel = Button("放弃");
			this.t_Preview = Button("预览");
			this.t_Print = Button("打印");
			this.t_Refresh = Button("刷新");
			this.t_Find = Button("查询");
			this.t_First = Button("首页");
			this.t_Up = Button("上页");
			this.t_Down = Button("下页");
			this.t_Last = Button("末页");
			this.t_Exit = Button("退出");
			this.t_Menu1 = Button("单据", ToolBarButtonStyle.DropDownButton);
			this.t_Menu1.DropDownMenu = this.ToolMenu;
			this.tbr_Toolbar.Buttons.AddRange(new[] { t_Menu, t_new, t_Modify, t_Save, t_Cancel, t_Preview, t_Print, t_Refresh, t_Find, t_First, t_Up, t_Down, t_Last, t_Exit, t_Menu1 });
			this.tbr_Toolbar.ButtonSize = new Size(40, 36);
			this.tbr_Toolbar.ShowToolTips = true;
			this.tbr_Toolbar.ButtonClick += (s, e) => tbr_Toolbar_ButtonClick(s, e);

			this.pnl_Back = new Panel { Dock = DockStyle.Top, Height = 30 };
			this.CboReceiptNo = new ComboBox { Location = new Point(60, 4), Size = new Size(140, 20) };
			this.cbo_Year = new ComboBox { Location = new Point(260, 4), Size = new Size(60, 20) };
			this.cbo_Month = new ComboBox { Location = new Point(330, 4), Size = new Size(44, 20) };
			this.CboReceiptNo.SelectionChangeCommitted += (s, e) => ReceiptLoad(CboReceiptNo.SelectedItem.ToString());
			this.pnl_Back.Controls.AddRange(new Control[] { new Label { Text = "单据号：", Location = new Point(4, 8), AutoSize = true }, CboReceiptNo, new Label { Text = "年月：", Location = new Point(216, 8), AutoSize = true }, cbo_Year, cbo_Month });

			this.sbr_statusBar = new StatusBar();
			this.pnl_Body = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
			this.lbl_Title = new Label { TextAlign = ContentAlignment.MiddleCenter, Font = new Font(Font.FontFamily, 16F, FontStyle.Bold), ForeColor = Color.Navy, Height = 32 };
			this.grd_Top = new ljs.MyGrid();
			this.grd_Header = new ljs.MyGrid();
			this.grd_Other = new ljs.MyGrid();
			this.grd_Footer = new ljs.MyGrid();
			this.grd_Bottom = new ljs.MyGrid();
			this.grd_Detail = new ljs.MyFlexGrid { OnlyRead = false };
			this.btnDown = new Button { Text = "▼", Size = new Size(18, 18), Visible = false, FlatStyle = FlatStyle.Flat, TabStop = false };
			this.TxtTemp = new TextBox { Visible = false };
			this.txt_DetailCell = this.TxtTemp;
			this.btnDown.Click += (s, e) => btnDown_Click(s, e);
			this.grd_Detail.Cell_Enter += grd_Detail_Cell_Enter;
			this.grd_Detail.Cell_Leave += (s, e) => grd_Detail_Cell_Leave(s, e);
			this.grd_Detail.Cell_KeyPress += (s, e) => grd_Detail_Cell_KeyPress(s, e);
			this.pnl_Body.Controls.AddRange(new Control[] { btnDown, TxtTemp, lbl_Title, grd_Top, grd_Header, grd_Detail, grd_Other, grd_Footer, grd_Bottom });

			this.Controls.Add(this.pnl_Body);
			this.Controls.Add(this.pnl_Back);
			this.Controls.Add(this.tbr_Toolbar);
			this.Controls.Add(this.sbr_statusBar);
			this.ClientSize = new Size(760, 520);
			this.Text = "单据名称";
		}

		/// <summary>
		/// The tag is also the caption and tooltip, and tbr_Toolbar_ButtonClick switches on that
		/// same text, so changing a caption here changes which case runs.
		/// </summary>
		private static ToolBarButton Button(string p_Tag, ToolBarButtonStyle p_Style = ToolBarButtonStyle.PushButton)
		{
			return new ToolBarButton { Tag = p_Tag, Text = p_Tag, ToolTipText = p_Tag, Style = p_Style };
		}

		#region 生成单据界面
		/// <summary>按 ReceiptName 的单据设置生成单据页，并显示最后一张单据</summary>
		public void InitInterface()
		{
			// Must come first: every later step reads the formats, widths and table names loaded
			// here.
			newR_Attrib.LoadData(ReceiptName);
			lbl_Title.Text = newR_Attrib.ReceiptTitle1 != "" ? newR_Attrib.ReceiptTitle1 : ReceiptName;
			// The top and bottom areas get false for both flags; only the header, other and footer
			// areas get true.
			newR_Method.SetInterface(grd_Top, newR_Attrib.PageTopFormat, newR_Attrib.PageTopColWidth, false, false);
			newR_Method.SetInterface(grd_Header, newR_Attrib.PageHeaderFormat, newR_Attrib.PageHeaderColWidth, true, true);
			newR_Method.SetInterface(grd_Other, newR_Attrib.PageOtherFormat, newR_Attrib.PageOtherColWidth, true, true);
			newR_Method.SetInterface(grd_Footer, newR_Attrib.PageFooterFormat, newR_Attrib.PageFooterColWidth, true, true);
			newR_Method.SetInterface(grd_Bottom, newR_Attrib.PageBottomFormat, newR_Attrib.PageBottomColWidth, false, false);

			// Row 0 is the caption row and the last row is kept out of every data loop and
			// receives the column sums, so 3 rows leave exactly one blank entry row.
			grd_Detail.Rows = 3;
			grd_Detail.FormatString = newR_Attrib.PageCaptionFormat1;
			grd_Detail.FormatString1 = newR_Attrib.PageCaptionFormat2;
			grd_Detail.DetailFormat = newR_Attrib.PageDetailFormat;
			grd_Detail.SetCellWidth = newR_Attrib.PageDetailColWidth;
			// An empty detail format hides the grid, and LayoutReceipt then skips it.
			grd_Detail.Visible = newR_Attrib.PageDetailFormat != "";

			var cells = new System.Collections.Generic.List<TextBox>();
			foreach (ljs.MyGrid grid in new[] { grd_Top, grd_Header, grd_Other, grd_Footer, grd_Bottom })
			{
				// Hidden grids contribute no cells, so ArrCell indices, and with them the
				// master-field mapping, depend on which areas are visible.
				if (!grid.Visible) continue;
				for (int i = 0; i < grid.Rows; i++)
					for (int j = 0; j < grid.Cols; j++)
					{
						TextBox cell = grid.GridCell(i, j);
						// Even columns are labels. The odd-index loops elsewhere match this rule
						// only while each grid has an even number of columns.
						if (j % 2 == 0) cell.ReadOnly = true;
						// Removing each handler before adding it keeps a repeated InitInterface
						// from attaching it twice.
						cell.Enter -= MasterCell_Enter;
						cell.Enter += MasterCell_Enter;
						cell.Leave -= MasterCell_Leave;
						cell.Leave += MasterCell_Leave;
						cells.Add(cell);
					}
			}
			ArrCell = cells.ToArray();
			LayoutReceipt();
			LoadReceiptList();
			// The list is ordered by key, so this is the receipt with the highest key.
			if (CboReceiptNo.Items.Count > 0)
				ReceiptLoad(CboReceiptNo.Items[CboReceiptNo.Items.Count - 1].ToString());
			else
				ClearReceipt();
			SetEditMode(false);
		}

		/// <summary>自上而下排列标题、表头、明细和表尾</summary>
		private void LayoutReceipt()
		{
			// Width falls back to 700 and detail height to 200 when the setup gives none. Each
			// visible control goes 2 pixels below the previous one.
			int width = newR_Attrib.ReceiptWidth > 0 ? newR_Attrib.ReceiptWidth : 700;
			int top = 4, left = 10;
			lbl_Title.SetBounds(left, top, width, 32);
			top = lbl_Title.Bottom + 2;
			foreach (Control c in new Control[] { grd_Top, grd_Header, grd_Detail, grd_Other, grd_Footer, grd_Bottom })
			{
				if (!c.Visible) continue;
				// Only the detail grid is resized; the other grids keep the size SetInterface gave
				// them.
				if (c == grd_Detail) c.SetBounds(left, top, width, newR_Attrib.DetailHeight > 0 ? newR_Attrib.DetailHeight : 200);
				else c.Location = new Point(left, top);
				top = c.Bottom + 2;
			}
		}

		private void LoadReceiptList()
		{
			CboReceiptNo.Items.Clear();
			// With no table or key name the list stays empty, and InitInterface then shows a
			// cleared page.
			if (newR_Attrib.MasterTableName == "" || newR_Attrib.KeyFieldName == "") return;
			// The key order here is the order that paging and "last receipt" follow.
			DataSet ds = newADO.GetDataSet("SELECT " + newR_Attrib.KeyFieldName + " FROM " + newR_Attrib.MasterTableName + " ORDER BY " + newR_Attrib.KeyFieldName);
			if (ds.Tables.Count == 0) return;
			foreach (DataRow row in ds.Tables[0].Rows) CboReceiptNo.Items.Add(row[0].ToString());
		}

		/// <summary>工具条按钮显示文字(true)或只显示图标(false)</summary>
		public void ToolBarType(bool p_Type)
		{
			newR_Method.ToolBarType(tbr_Toolbar, p_Type);
		}

		private void SetEditMode(bool p_Edit)
		{
			t_Save.Enabled = p_Edit;
			t_Cancel.Enabled = p_Edit;
			t_new.Enabled = !p_Edit;
			t_Modify.Enabled = !p_Edit;
			// Only value cells change. A cell whose format is read-only stays locked even in edit
			// mode, and a null Tag counts as an empty format.
			for (int i = 1; i < ArrCell.Length; i += 2)
			{
				newCellAttrib.FormatString = ArrCell[i].Tag == null ? "" : ArrCell[i].Tag.ToString();
				ArrCell[i].ReadOnly = !p_Edit || newCellAttrib.ReadOnly;
			}
			grd_Detail.OnlyRead = !p_Edit;
			// Hides the reference button so it cannot write into a locked receipt.
			if (!p_Edit) btnDown.Visible = false;
		}
		#endregion

		#region 单据数据
		/// <summary>被保存的值栏位（奇数格、非不保存）依次对应 MasterFeildName</summary>
		private System.Collections.Generic.List<TextBox> SavedCells()
		{
			var list = new System.Collections.Generic.List<TextBox>();
			// The i-th cell returned is bound to the i-th column of MasterFeildName, both when
			// loading and when building the insert, so the order must stay as in ArrCell.
			for (int i = 1; i < ArrCell.Length; i += 2)
			{
				newCellAttrib.FormatString = ArrCell[i].Tag.ToString();
				if (!newCellAttrib.NotSave) list.Add(ArrCell[i]);
			}
			return list;
		}

		/// <summary>被保存的明细列，依次对应 DetailFeildName 中单据号之后的栏位</summary>
		private System.Collections.Generic.List<int> SavedCols()
		{
			var list = new System.Collections.Generic.List<int>();
			string[] formats = newR_Attrib.PageDetailFormat.Split('|');
			// Column 0 holds row numbers and is skipped. For example, formats "n|a|b|c" with "b"
			// not saved give [1,3], and saved column k pairs with detail field k+1.
			for (int j = 1; j < grd_Detail.Cols && j < formats.Length; j++)
			{
				newCellAttrib.FormatString = formats[j];
				if (!newCellAttrib.NotSave) list.Add(j);
			}
			return list;
		}

		private void ClearReceipt()
		{
			for (int i = 1; i < ArrCell.Length; i += 2) ArrCell[i].Text = "";
			// Shrinking to one row and growing back to three drops all old detail rows and leaves
			// the caption row, one blank entry row and the last row.
			grd_Detail.Rows = 1;
			grd_Detail.Rows = 3;
			grd_Detail.SetRowNo();
			// The last row is not an entry row, so the number SetRowNo wrote there is blanked.
			grd_Detail.SetCellText(2, 0, "");
		}

		/// <summary>装载一张单据：主表值栏位和明细行</summary>
		protected void ReceiptLoad(string p_ReceiptNo)
		{
			ClearReceipt();
			CboReceiptNo.Text = p_ReceiptNo;
			// With no number, or no master fields, the page stays cleared.
			if (p_ReceiptNo == "" || newR_Attrib.MasterFeildName == "") return;
			// Quotes are doubled because the number is placed inside a quoted SQL literal.
			string no = p_ReceiptNo.Replace("'", "''");
			DataSet ds = newADO.GetDataSet("SELECT " + newR_Attrib.MasterFeildName + " FROM " + newR_Attrib.MasterTableName + " WHERE " + newR_Attrib.KeyFieldName + "='" + no + "'");
			if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{
				var cells = SavedCells();
				// Values are matched by position: column i goes to the i-th saved cell, and any
				// extra cells or columns are ignored.
				for (int i = 0; i < cells.Count && i < ds.Tables[0].Columns.Count; i++)
					cells[i].Text = CellValue(ds.Tables[0].Rows[0][i]);
			}
			if (newR_Attrib.DetailTableName == "" || newR_Attrib.DetailFeildName == "") return;
			string[] fields = newR_Attrib.DetailFeildName.Split(',');
			// The first detail field is the receipt-key column, so it is the filter.
			ds = newADO.GetDataSet("SELECT " + newR_Attrib.DetailFeildName + " FROM " + newR_Attrib.DetailTableName + " WHERE " + fields[0].Trim() + "='" + no + "'");
			if (ds.Tables.Count == 0) return;
			var cols = SavedCols();
			// Leaves room for the caption row and the last row: 4 rows read give 6 grid rows, and
			// 0 rows still give 3.
			grd_Detail.Rows = Math.Max(3, ds.Tables[0].Rows.Count + 2);
			for (int r = 0; r < ds.Tables[0].Rows.Count; r++)
				for (int k = 0; k < cols.Count && k + 1 < ds.Tables[0].Columns.Count; k++)
					grd_Detail.SetCellText(r + 1, cols[k], CellValue(ds.Tables[0].Rows[r][k + 1]));
			grd_Detail.SetRowNo();
			grd_Detail.SetCellText(grd_Detail.Rows - 1, 0, "");
			newR_Method.GetGridColSum(grd_Detail, newR_Method.GetDetailColSumNo(newR_Attrib.PageDetailFormat), "");
			// Loading writes only saved fields, so formula cells are filled by running the leave
			// logic afterwards.
			ComputeCells();
		}

		/// <summary>装载后按录入时离开栏位的方式计算公式和合计，不保存的计算栏位也随之显示</summary>
		private void ComputeCells()
		{
			// Runs the leave logic for every master cell so that formula cells, including those
			// that are not saved, show values.
			foreach (TextBox cell in ArrCell) MasterCell_Leave(cell, EventArgs.Empty);
			// Only data rows with column 1 filled are computed; the caption row and the last row
			// are left out.
			for (int r = 1; r < grd_Detail.Rows - 1; r++)
			{
				if (grd_Detail.GetCellText(r, 1) == "") continue;
				for (int c = 1; c < grd_Detail.Cols; c++)
				{
					// The leave handler reads Row and Col instead of taking parameters, so they
					// are set before each call and put back to 1,1 afterwards.
					grd_Detail.Row = r;
					grd_Detail.Col = c;
					grd_Detail_Cell_Leave(grd_Detail, EventArgs.Empty);
				}
			}
			grd_Detail.Row = 1;
			grd_Detail.Col = 1;
		}

		private static string CellValue(object p_Value)
		{
			// A date loses its time part and shows as year-month-day. Other values use ToString,
			// which turns DBNull into an empty string.
			return p_Value is DateTime ? ((DateTime)p_Value).ToString("yyyy-MM-dd") : p_Value.ToString();
		}

		/// <summary>新增单据：清空并填入默认值</summary>
		public void ReceiptAdd()
		{
			// Remembered so that cancel can return to the receipt shown before.
			m_ShownNo = CboReceiptNo.Text;
			ClearReceipt();
			// The new number comes from GetReceiptNo with the FirstChar prefix; with no master
			// table it is empty.
			string receiptNo = newR_Attrib.MasterTableName == "" ? "" : newR_Method.GetReceiptNo(newR_Attrib.MasterTableName, newR_Attrib.KeyFieldName, newR_Attrib.FirstChar);
			for (int i = 1; i < ArrCell.Length; i += 2)
			{
				newCellAttrib.FormatString = ArrCell[i].Tag.ToString();
				// A null TextDefault means the cell has no default and keeps its cleared text.
				if (newCellAttrib.TextDefault != null) ArrCell[i].Text = DefaultValue(newCellAttrib.TextDefault, receiptNo);
			}
			CboReceiptNo.Text = receiptNo;
			// Row 1 is the single blank entry row that ClearReceipt leaves.
			SetRowDefaults(1);
			// Marks a new receipt, so saving inserts without deleting first.
			m_Modifying = false;
			SetEditMode(true);
		}

		/// <summary>默认值：@ReceiptNo、@GUID 等取其值，其余照写</summary>
		private string DefaultValue(string p_Default, string p_ReceiptNo)
		{
			// Placeholders must match exactly. @KeyID, @GUID and @GuidReceptNo each get a new GUID
			// per call, and any other text, including unknown placeholders, is returned as
			// written.
			switch (p_Default)
			{
				case "@ReceiptNo": return p_ReceiptNo;
				case "@KeyID":
				case "@GUID":
				case "@GuidReceptNo": return Guid.NewGuid().ToString();
				case "@Operator": return GlobalData.Operator ?? "";
				case "@SysDate": return ClsCommon.GetSysDate();
				case "@Type": return m_ReceiptType;
				default: return p_Default;
			}
		}

		/// <summary>新增明细行：各列写入其默认值</summary>
		private void SetRowDefaults(int p_Row)
		{
			string[] formats = newR_Attrib.PageDetailFormat.Split('|');
			for (int j = 1; j < grd_Detail.Cols && j < formats.Length; j++)
			{
				newCellAttrib.FormatString = formats[j];
				// @ReceiptNo takes whatever number CboReceiptNo currently shows.
				if (newCellAttrib.TextDefault != null) grd_Detail.SetCellText(p_Row, j, DefaultValue(newCellAttrib.TextDefault, CboReceiptNo.Text));
			}
		}

		/// <summary>保存前的检查：每个值栏位和明细栏位按其检查类型检查</summary>
		protected virtual bool ReceiptCheck()
		{
			for (int i = 1; i < ArrCell.Length; i += 2)
			{
				newCellAttrib.FormatString = ArrCell[i].Tag.ToString();
				// The caption is the label cell to the left (index i-1) with trailing colons
				// removed. The first failing check stops the whole save.
				if (!newR_Method.ReceiptCheck(ArrCell[i - 1].Text.TrimEnd('：', ':'), ArrCell[i].Text.Trim(), newCellAttrib.CheckType)) return false;
			}
			string[] formats = newR_Attrib.PageDetailFormat.Split('|');
			// Rows with an empty column 1 count as unused and are not checked.
			for (int r = 1; r < grd_Detail.Rows - 1; r++)
			{
				if (grd_Detail.GetCellText(r, 1) == "") continue;
				for (int j = 1; j < grd_Detail.Cols && j < formats.Length; j++)
				{
					newCellAttrib.FormatString = formats[j];
					// The caption names the row number and the column header so the message points
					// at one detail cell.
					if (!newR_Method.ReceiptCheck("第" + r + "行" + grd_Detail.GetCellText(0, j), grd_Detail.GetCellText(r, j).Trim(), newCellAttrib.CheckType)) return false;
				}
			}
			return true;
		}

		/// <summary>在一个事务中保存主表和明细（修改时先删除原单据）</summary>
		protected bool ReceiptSave()
		{
			if (!ReceiptCheck()) return false;
			string no = CboReceiptNo.Text.Replace("'", "''");
			string[] detailFields = newR_Attrib.DetailFeildName.Split(',');
			bool hasDetail = newR_Attrib.DetailTableName != "" && newR_Attrib.DetailFeildName != "";
			// Everything up to Commit or Rollback is one unit; a negative result from ExeSql
			// counts as failure.
			newADO.BeginTrans();
			bool ok = true;
			// Modifying replaces the receipt: old master and detail rows are deleted, then every
			// row is inserted again.
			if (m_Modifying)
			{
				ok &= newADO.ExeSql("DELETE FROM " + newR_Attrib.MasterTableName + " WHERE " + newR_Attrib.KeyFieldName + "='" + no + "'") >= 0;
				if (hasDetail) ok &= newADO.ExeSql("DELETE FROM " + newR_Attrib.DetailTableName + " WHERE " + detailFields[0].Trim() + "='" + no + "'") >= 0;
			}
			var cells = SavedCells();
			// Each row pairs a cell's text with its format Tag, in MasterFeildName order, for
			// GetInsertSQL.
			string[,] master = new string[cells.Count, 2];
			for (int i = 0; i < cells.Count; i++)
			{
				master[i, 0] = cells[i].Text;
				master[i, 1] = cells[i].Tag.ToString();
			}
			ok &= newADO.ExeSql(newR_Method.GetInsertSQL(newR_Attrib.MasterTableName, newR_Attrib.MasterFeildName, master)) >= 0;
			if (hasDetail)
			{
				// The array is indexed column first and row second, as detail[1, r] below shows.
				string[,] detail = newR_Method.GetGridToArray(grd_Detail);
				var cols = SavedCols();
				// Inserting stops after any failed statement; rows with an empty column 1 are
				// skipped.
				for (int r = 1; r < grd_Detail.Rows - 1 && ok; r++)
				{
					if (detail[1, r] == "") continue;
					// values[0] is the receipt key for the first detail field, followed by the
					// saved columns; for example, cols [1,3] gives key, column 1, column 3.
					string[] values = new string[cols.Count + 1];
					values[0] = CboReceiptNo.Text;
					for (int k = 0; k < cols.Count; k++) values[k + 1] = detail[cols[k], r];
					ok &= newADO.ExeSql(newR_Method.GetInsertSQL(newR_Attrib.DetailTableName, newR_Attrib.DetailFeildName, values)) >= 0;
				}
			}
			if (!ok)
			{
				newADO.Rollback();
				return false;
			}
			newADO.Commit();
			// Reloading after commit puts a new number into the list and recomputes formula cells
			// that are not saved.
			string saved = CboReceiptNo.Text;
			LoadReceiptList();
			ReceiptLoad(saved);
			SetEditMode(false);
			return true;
		}

		private void ReceiptRefresh()
		{
			// Reloads the list, then the number shown; if that number no longer exists, the page
			// is left cleared.
			LoadReceiptList();
			ReceiptLoad(CboReceiptNo.Text);
		}

		/// <summary>翻页：-2 首页、-1 上页、1 下页、2 末页</summary>
		private void ReceiptMove(int p_Step)
		{
			int count = CboReceiptNo.Items.Count;
			if (count == 0) return;
			// A number not in the list gives -1.
			int index = CboReceiptNo.Items.IndexOf(CboReceiptNo.Text);
			if (p_Step == -2) index = 0;
			else if (p_Step == 2) index = count - 1;
			else index = Math.Max(0, Math.Min(count - 1, (index < 0 ? count : index) + p_Step));
			ReceiptLoad(CboReceiptNo.Items[index].ToString());
		}

		private void ReceiptFind()
		{
			var find = new frmReceiptFind();
			find.SetTableName = newR_Attrib.MasterTableName;
			find.SetFeilds = newR_Attrib.FilterField;
			find.SetFormSource = this;
			find.ShowDialog(this);
			// An empty number means nothing was picked.
			if (find.GetReceiptNo != "") ReceiptLoad(find.GetReceiptNo);
		}
		#endregion

		#region 事件
		protected virtual void tbr_Toolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			switch (e.Button.Tag.ToString())
			{
				case "新增": ReceiptAdd(); break;
				case "修改":
					// Modifying needs a receipt on screen.
					if (CboReceiptNo.Text == "") return;
					m_Modifying = true;
					SetEditMode(true);
					break;
				case "保存": ReceiptSave(); break;
				case "放弃":
					// 新增后放弃回到新增前显示的单据；修改后放弃重新装载本单据
					if (!m_Modifying) CboReceiptNo.Text = m_ShownNo;
					ReceiptRefresh();
					SetEditMode(false);
					break;
				case "刷新": ReceiptRefresh(); break;
				case "查询": ReceiptFind(); break;
				case "首页": ReceiptMove(-2); break;
				case "上页": ReceiptMove(-1); break;
				case "下页": ReceiptMove(1); break;
				case "末页": ReceiptMove(2); break;
				case "退出": Close(); break;
			}
		}

		private void MasterCell_Enter(object sender, EventArgs e)
		{
			TextBox cell = (TextBox)sender;
			// Points TxtTemp at the cell entered, so btnDown_Click reads and writes that cell
			// directly.
			TxtTemp = cell;
			m_MouseEnterPlace = "Master";
			newCellAttrib.FormatString = cell.Tag == null ? "" : cell.Tag.ToString();
			// No reference type, or a read-only cell, hides the button.
			if (string.IsNullOrEmpty(newCellAttrib.RefertoType) || cell.ReadOnly)
			{
				btnDown.Visible = false;
				return;
			}
			// Converts the cell's position from its grid into pnl_Body coordinates so the button
			// sits against the cell's right edge.
			Point p = pnl_Body.PointToClient(cell.Parent.PointToScreen(cell.Location));
			btnDown.SetBounds(p.X + cell.Width - btnDown.Width, p.Y, btnDown.Width, cell.Height);
			btnDown.Visible = true;
			btnDown.BringToFront();
		}

		private void MasterCell_Leave(object sender, EventArgs e)
		{
			TextBox cell = (TextBox)sender;
			newCellAttrib.FormatString = cell.Tag == null ? "" : cell.Tag.ToString();
			// Recomputes using the formula and display format of the cell being left, over the
			// whole ArrCell array.
			newR_Method.AutoCompute(ArrCell, newCellAttrib.ColExpress, newCellAttrib.ShowFormat);
		}

		private void grd_Detail_Cell_Enter(object sender, EventArgs e)
		{
			m_MouseEnterPlace = "Detail";
			// Switches TxtTemp back to the hidden box and loads it with the current cell's text
			// and its column format, so the reference button works on the grid.
			TxtTemp = txt_DetailCell;
			TxtTemp.Text = grd_Detail.GetCellText(grd_Detail.Row, grd_Detail.Col);
			TxtTemp.Tag = newR_Method.GetCurColCommand(newR_Attrib.PageDetailFormat, grd_Detail.Col);
			newCellAttrib.FormatString = TxtTemp.Tag.ToString();
			if (string.IsNullOrEmpty(newCellAttrib.RefertoType) || grd_Detail.OnlyRead)
			{
				btnDown.Visible = false;
				return;
			}
			// The button sits at the grid's top right, 18 pixels in from its right edge.
			btnDown.SetBounds(grd_Detail.Right - btnDown.Width - 18, grd_Detail.Top + 2, btnDown.Width, 18);
			btnDown.Visible = true;
			btnDown.BringToFront();
		}

		/// <summary>离开明细栏位：计算该行公式，并重算合计行</summary>
		protected virtual void grd_Detail_Cell_Leave(object sender, EventArgs e)
		{
			// The caption row and the last row are skipped.
			if (grd_Detail.Row <= 0 || grd_Detail.Row >= grd_Detail.Rows - 1) return;
			newCellAttrib.FormatString = newR_Method.GetCurColCommand(newR_Attrib.PageDetailFormat, grd_Detail.Col);
			newR_Method.AutoCompute(grd_Detail, newCellAttrib.ColExpress, newCellAttrib.ShowFormat);
			newR_Method.GetGridColSum(grd_Detail, newR_Method.GetDetailColSumNo(newR_Attrib.PageDetailFormat), "");
		}

		/// <summary>明细栏位中回车移到下一栏；最后一行回车时增加一行</summary>
		protected virtual void grd_Detail_Cell_KeyPress(object sender, KeyPressEventArgs e)
		{
			// A row is added only on Enter in the row just above the last, and only when its
			// column 1 is filled; the row is inserted before the last row, the grid is renumbered
			// and the new row gets its defaults.
			if (e.KeyChar == (char)Keys.Enter && grd_Detail.Row == grd_Detail.Rows - 2 && grd_Detail.GetCellText(grd_Detail.Row, 1) != "")
			{
				grd_Detail.RowInsert("", grd_Detail.Rows - 1);
				grd_Detail.SetRowNo();
				grd_Detail.SetCellText(grd_Detail.Rows - 1, 0, "");
				SetRowDefaults(grd_Detail.Rows - 2);
			}
		}

		/// <summary>参照输入：返回值写入当前栏位，返回列写入对应栏位</summary>
		protected virtual void btnDown_Click(object sender, EventArgs e)
		{
			newCellAttrib.FormatString = TxtTemp.Tag == null ? "" : TxtTemp.Tag.ToString();
			int refertoType;
			// A reference type that is not an integer does nothing.
			if (!int.TryParse(newCellAttrib.RefertoType, out refertoType)) return;
			IReferto referto = m_RefertoForm ?? new frmGridRefertoSelect();
			referto.DataSource = newCellAttrib.RefertoDataSource;
			referto.OtherFilter = OtherFilter;
			referto.DefaultValue = TxtTemp.Text;
			referto.RefertoType = refertoType;
			if (referto.ShowDialog() != DialogResult.OK) return;
			Hashtable ht = referto.GetReturnHashtable();
			if (ht == null || ht.Count == 0) return;
			// Key 0 is the chosen value. In the detail grid it is also written into the current
			// cell.
			TxtTemp.Text = ht[0].ToString();
			bool detail = m_MouseEnterPlace == "Detail";
			int row = grd_Detail.Row;
			if (detail) grd_Detail.SetCellText(row, grd_Detail.Col, TxtTemp.Text);
			string[] source = newCellAttrib.RefertoReturnCols.Split(':');
			string[] dest = newCellAttrib.RefertoInputCols.Split(':');
			// Extra columns are copied only when both colon lists have the same length. For
			// example, return "1:2" and input "3:5" copy returned column 1 to 3 and 2 to 5; the
			// targets are grid columns or ArrCell indices.
			if (newCellAttrib.RefertoReturnCols != "" && source.Length == dest.Length)
				for (int i = 0; i < source.Length; i++)
				{
					object value = ht[int.Parse(source[i])];
					// A column number the picker did not return is skipped.
					if (value == null) continue;
					if (detail) grd_Detail.SetCellText(row, int.Parse(dest[i]), value.ToString());
					else ArrCell[int.Parse(dest[i])].Text = value.ToString();
				}
			// Recomputes the row formulas and sums after the reference filled it.
			if (detail) grd_Detail_Cell_Leave(grd_Detail, EventArgs.Empty);
		}

		private void mnu_ColWidth_Click(object sender, EventArgs e)
		{
			// Opens the width setup on the detail grid for this ReceiptName.
			var setup = new frmColWidthSetup();
			setup.GridSource = grd_Detail;
			setup.ReceiptName = ReceiptName;
			setup.ShowDialog(this);
		}
		#endregion
	}
}
