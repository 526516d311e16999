/*
 * Reference picker behind IReferto. On load it runs DataSource with OtherFilter appended, binds
 * the first table to the grid and filters it by the typed text; for the date type it shows a
 * calendar instead. On closing with OK, the chosen row's columns, or the picked date, go into a
 * hashtable keyed by column number, and the row is copied into a one-row table. Load reads the
 * properties, so set them before ShowDialog.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JXC_MIS.DataTier;
using JXC_MIS.Interface;
using JXC_MIS.UserTier.CommonForm;

namespace JXC_MIS.UserTier.RefertoInput
{
	/// <summary>
	/// 表格参照选择：执行 DataSource(+OtherFilter)，按 DataSourceKey 栏位过滤 DefaultValue，
	/// 返回所选行各列（键为列号，0 为第一列）。参照类型为日期时显示日历。
	/// </summary>
	public class frmGridRefertoSelect : Form, IReferto
	{
		private readonly DataGridView grd_List = new DataGridView();
		private readonly TextBox txt_Filter = new TextBox();
		private readonly MonthCalendar cal_Date = new MonthCalendar();
		private DataTable m_Table = new DataTable();
		private DataTable m_Return;
		private Hashtable m_Hashtable = new Hashtable();

		public string DataSource { get; set; }
		public string OtherFilter { get; set; }
		public string DataSourceKey { get; set; }
		public CommandType CommandType { get; set; }
		public string DefaultValue { get; set; }
		public int RefertoType { get; set; }

		public frmGridRefertoSelect()
		{
			Text = "参照选择";
			ClientSize = new Size(520, 360);
			StartPosition = FormStartPosition.CenterParent;
			var ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Bottom | AnchorStyles.Right, Location = new Point(350, 330) };
			var cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Bottom | AnchorStyles.Right, Location = new Point(435, 330) };
			txt_Filter.SetBounds(8, 6, 200, 20);
			grd_List.SetBounds(8, 32, 504, 290);
			grd_List.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			grd_List.ReadOnly = true;
			grd_List.AllowUserToAddRows = false;
			grd_List.RowHeadersVisible = false;
			grd_List.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grd_List.MultiSelect = false;
			grd_List.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) { DialogResult = DialogResult.OK; Close(); } };
			cal_Date.Location = new Point(8, 32);
			cal_Date.Visible = false;
			txt_Filter.TextChanged += (s, e) => ApplyFilter(txt_Filter.Text);
			Controls.AddRange(new Control[] { txt_Filter, grd_List, cal_Date, ok, cancel });
			AcceptButton = ok;
			CancelButton = cancel;
			Load += frmGridRefertoSelect_Load;
			FormClosed += frmGridRefertoSelect_FormClosed;
		}

		private void frmGridRefertoSelect_Load(object sender, EventArgs e)
		{
			// Results are reset on each showing, so a cancelled dialog returns an empty hashtable
			// and a null table.
			m_Hashtable = new Hashtable();
			m_Return = null;
			bool date = RefertoType == (int)_RefertoTypeFlags.Date;
			cal_Date.Visible = date;
			grd_List.Visible = txt_Filter.Visible = !date;
			if (date) return;
			// OtherFilter follows a space, so it must read as a continuation of the DataSource
			// SQL.
			string sql = (DataSource ?? "") + (string.IsNullOrEmpty(OtherFilter) ? "" : " " + OtherFilter);
			DataSet ds = sql.Trim() == "" ? new DataSet() : new ClsDataBaseAccess().GetDataSet(sql);
			m_Table = ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
			grd_List.DataSource = m_Table.DefaultView;
			// Setting Text filters through TextChanged; the explicit call also covers a default
			// equal to the current text, which raises no event.
			txt_Filter.Text = DefaultValue ?? "";
			ApplyFilter(txt_Filter.Text);
		}

		/// <summary>按 DataSourceKey（未设定时为第一列）包含过滤值的行过滤；无匹配时显示全部</summary>
		private void ApplyFilter(string p_Value)
		{
			if (m_Table.Columns.Count == 0) return;
			// Falls back to the first column when DataSourceKey is unset or not among the columns.
			string key = !string.IsNullOrEmpty(DataSourceKey) && m_Table.Columns.Contains(DataSourceKey) ? DataSourceKey : m_Table.Columns[0].ColumnName;
			// Quotes and wildcards in the typed text are escaped so they match literally; typing
			// 50% gives LIKE '%50[%]%'.
			string filter = p_Value == "" ? "" : "Convert([" + key + "], 'System.String') LIKE '%" + p_Value.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]") + "%'";
			m_Table.DefaultView.RowFilter = filter;
			// If nothing matches, the filter is dropped and every row shows.
			if (m_Table.DefaultView.Count == 0) m_Table.DefaultView.RowFilter = "";
		}

		private void frmGridRefertoSelect_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (DialogResult != DialogResult.OK) return;
			if (cal_Date.Visible)
			{
				// The date goes under key 0 as year-month-day text.
				m_Hashtable[0] = cal_Date.SelectionStart.ToString("yyyy-MM-dd");
				return;
			}
			// With no current row the result stays empty.
			if (grd_List.CurrentRow == null) return;
			// The grid is bound to DefaultView, so each bound item is a DataRowView.
			DataRow row = ((DataRowView)grd_List.CurrentRow.DataBoundItem).Row;
			for (int i = 0; i < m_Table.Columns.Count; i++) m_Hashtable[i] = row[i].ToString();
			// Clone copies only the columns; ImportRow then adds the chosen row.
			m_Return = m_Table.Clone();
			m_Return.ImportRow(row);
		}

		public Hashtable GetReturnHashtable()
		{
			return m_Hashtable;
		}

		public DataTable GetReturnDataTable()
		{
			return m_Return;
		}
	}
}
