using System;
using System.Drawing;
using System.Windows.Forms;

namespace ljs
{
	/// <summary>
	/// A FlexGrid-like grid: row 0 is the header (FormatString), column 0 the fixed number
	/// column; cells are addressed (row, col) from 0; widths are given in twips.
	/// </summary>
	public class MyFlexGrid : UserControl
	{
		private const int TwipsPerPixel = 15;
		private readonly EnterGrid m_Grid = new EnterGrid();
		private int m_Rows, m_Cols, m_Row, m_Col, m_FixedCols = 1;
		private int[] m_Twips = new int[0];
		private string m_FormatString, m_FormatString1, m_DetailFormat;
		private bool m_OnlyRead, m_MultiHead = true, m_Filling;
		private Color m_FixedBackColor = SystemColors.Control, m_CellBackColor = Color.White, m_CellForeColor = Color.Black;

		public event FlexGridRow_Click Row_Click;
		public event FlexGridRow_DoubleClick Row_DoubleClick;
		public event FlexGridCell_DoubleClick Cell_DoubleClick;
		public event FlexGridCell_MouseDown Cell_MouseDown;
		public event EventHandler Cell_Enter;
		public event EventHandler Cell_Leave;
		public event KeyPressEventHandler Cell_KeyPress;

		public MyFlexGrid()
		{
			m_Grid.Dock = DockStyle.Fill;
			m_Grid.AllowUserToAddRows = false;
			m_Grid.AllowUserToDeleteRows = false;
			m_Grid.AllowUserToResizeRows = false;
			m_Grid.RowHeadersVisible = false;
			m_Grid.ColumnHeadersVisible = false;
			m_Grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
			m_Grid.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
			m_Grid.RowTemplate.Height = 20;
			m_Grid.CellClick += (s, e) => { Follow(e.RowIndex, e.ColumnIndex); if (e.RowIndex >= 0 && Row_Click != null) Row_Click(this, EventArgs.Empty); };
			m_Grid.CellDoubleClick += (s, e) =>
			{
				Follow(e.RowIndex, e.ColumnIndex);
				if (e.RowIndex < 0) return;
				if (Row_DoubleClick != null) Row_DoubleClick(this, EventArgs.Empty);
				if (Cell_DoubleClick != null) Cell_DoubleClick(this, EventArgs.Empty);
			};
			m_Grid.CellMouseDown += (s, e) => { if (Cell_MouseDown != null) Cell_MouseDown(this, new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta)); };
			m_Grid.CellEnter += (s, e) => { if (m_Filling) return; Follow(e.RowIndex, e.ColumnIndex); if (Cell_Enter != null) Cell_Enter(this, EventArgs.Empty); };
			m_Grid.CellLeave += (s, e) => { if (!m_Filling && Cell_Leave != null) Cell_Leave(this, EventArgs.Empty); };
			// Enter comes through EnterPress, before the grid moves on; Mono repeats it as a KeyPress after the move.
			m_Grid.KeyPress += (s, e) => { if (e.KeyChar != '\r' && Cell_KeyPress != null) Cell_KeyPress(this, e); };
			m_Grid.EnterPress += (s, e) => { if (Cell_KeyPress != null) Cell_KeyPress(this, e); };
			m_Grid.CellFormatting += (s, e) =>
			{
				string second = e.RowIndex == 0 ? SecondCaption(e.ColumnIndex) : null;
				if (second != null) { e.Value = e.Value + "\n" + second; e.FormattingApplied = true; }
			};
			m_Grid.EditingControlShowing += (s, e) =>
			{
				e.Control.KeyPress -= EditingKeyPress;
				e.Control.KeyPress += EditingKeyPress;
			};
			m_Grid.ColumnWidthChanged += (s, e) =>
			{
				if (!m_Filling && e.Column.Index < m_Twips.Length) m_Twips[e.Column.Index] = e.Column.Width * TwipsPerPixel;
			};
			Controls.Add(m_Grid);
			Rows = 2;
			Cols = 2;
		}

		private void EditingKeyPress(object sender, KeyPressEventArgs e)
		{
			if (Cell_KeyPress != null) Cell_KeyPress(this, e);
		}

		private void Follow(int row, int col)
		{
			if (row >= 0) m_Row = row;
			if (col >= 0) m_Col = col;
		}

		#region 行列
		public int Rows
		{
			get { return m_Rows; }
			set { m_Rows = Math.Max(0, value); Rebuild(); }
		}

		public int Cols
		{
			get { return m_Cols; }
			set { m_Cols = Math.Max(0, value); Rebuild(); }
		}

		/// <summary>Sizes the inner grid to Rows x Cols, keeping the text of the cells that stay.</summary>
		private void Rebuild()
		{
			m_Filling = true;
			try
			{
				if (m_Grid.ColumnCount != m_Cols)
				{
					if (m_Cols == 0) m_Grid.Rows.Clear();
					m_Grid.ColumnCount = m_Cols;
					foreach (DataGridViewColumn column in m_Grid.Columns) column.SortMode = DataGridViewColumnSortMode.NotSortable;
					Array.Resize(ref m_Twips, m_Cols);
				}
				if (m_Cols > 0 && m_Grid.RowCount != m_Rows) m_Grid.RowCount = m_Rows;
				ApplyLayout();
			}
			finally { m_Filling = false; }
		}

		/// <summary>Applies widths, read-only state, colours and captions; the width changes it makes are not taken as the user's.</summary>
		private void ApplyLayout()
		{
			bool filling = m_Filling;
			m_Filling = true;
			try { LayOut(); }
			finally { m_Filling = filling; }
		}

		private void LayOut()
		{
			string[] formats = (m_DetailFormat ?? "").Split('|');
			for (int j = 0; j < m_Grid.ColumnCount; j++)
			{
				DataGridViewColumn column = m_Grid.Columns[j];
				string format = j < formats.Length ? formats[j] : "";
				if (m_Twips[j] > 0) column.Width = Math.Max(2, m_Twips[j] / TwipsPerPixel);
				column.ReadOnly = m_OnlyRead || j < m_FixedCols || Locked(format);
				column.DefaultCellStyle.BackColor = j < m_FixedCols ? m_FixedBackColor : m_CellBackColor;
				column.DefaultCellStyle.ForeColor = m_CellForeColor;
				column.DefaultCellStyle.Alignment = Alignment(format);
				column.Frozen = j < m_FixedCols && j < m_Grid.ColumnCount - 1;
			}
			if (m_Grid.RowCount > 0)
			{
				DataGridViewRow header = m_Grid.Rows[0];
				header.ReadOnly = true;
				header.DefaultCellStyle.BackColor = m_FixedBackColor;
				header.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				header.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
				header.Frozen = m_Grid.RowCount > 1;
				string[] captions = (m_FormatString ?? "").Split('|');
				for (int j = 0; j < m_Cols && m_FormatString != null; j++)
					header.Cells[j].Value = j < captions.Length ? captions[j] : "";
				bool twoLines = false;
				for (int j = 0; j < m_Cols; j++) twoLines |= SecondCaption(j) != null;
				if (twoLines && header.Height < 2 * m_Grid.RowTemplate.Height) header.Height = 2 * m_Grid.RowTemplate.Height;
			}
		}

		/// <summary>The column's FormatString1 caption, shown under the first when MultiHead is set and the two differ; else null.</summary>
		private string SecondCaption(int col)
		{
			string[] captions = (m_FormatString1 ?? "").Split('|');
			if (!m_MultiHead || m_FormatString1 == null || col >= captions.Length) return null;
			return captions[col] == GetCellText(0, col) ? null : captions[col];
		}

		/// <summary>A column whose DetailFormat entry has the receipts' read-only mark (T, True or 是 in its third ';' section) is not edited.</summary>
		private static bool Locked(string format)
		{
			string[] sections = format.Split(';');
			return sections.Length > 2 && Array.IndexOf(new[] { "T", "t", "True", "true", "是" }, sections[2].Trim()) >= 0;
		}

		private static DataGridViewContentAlignment Alignment(string format)
		{
			string mark = format.Length > 0 ? format.Substring(0, 1) : "";
			if (mark == ">") return DataGridViewContentAlignment.MiddleRight;
			if (mark == "^") return DataGridViewContentAlignment.MiddleCenter;
			return DataGridViewContentAlignment.MiddleLeft;
		}

		public int Row
		{
			get { return m_Row; }
			set { m_Row = value; MoveCurrent(); }
		}

		public int Col
		{
			get { return m_Col; }
			set { m_Col = value; MoveCurrent(); }
		}

		private void MoveCurrent()
		{
			if (m_Row < 1 || m_Row >= m_Grid.RowCount || m_Col < 0 || m_Col >= m_Grid.ColumnCount || !m_Grid.Columns[m_Col].Visible) return;
			m_Filling = true;
			try
			{
				// Mono stops short of the first columns when it scrolls back to them; going through the fixed column reaches the left edge.
				if (m_Col <= m_FixedCols && m_FixedCols > 0) m_Grid.CurrentCell = m_Grid[0, m_Row];
				m_Grid.CurrentCell = m_Grid[m_Col, m_Row];
			}
			catch (InvalidOperationException) { }
			finally { m_Filling = false; }
		}

		public int RowSel { get; set; }
		public int ColSel { get; set; }

		public int FixedCols
		{
			get { return m_FixedCols; }
			set { m_FixedCols = value; ApplyLayout(); }
		}
		#endregion

		#region 格式
		/// <summary>'|'-separated header captions; the number of entries sets Cols.</summary>
		public string FormatString
		{
			get { return m_FormatString; }
			set
			{
				m_FormatString = value;
				if (value != null) Cols = value.Split('|').Length;
				else ApplyLayout();
			}
		}

		/// <summary>The second header line (see MultiHead).</summary>
		public string FormatString1
		{
			get { return m_FormatString1; }
			set { m_FormatString1 = value; ApplyLayout(); }
		}

		/// <summary>Per-column '|' list; a leading &lt; &gt; or ^ gives the alignment, the read-only mark locks the column.</summary>
		public string DetailFormat
		{
			get { return m_DetailFormat; }
			set { m_DetailFormat = value; ApplyLayout(); }
		}

		public string ColCommanFormat { get; set; }

		/// <summary>Comma-separated column widths in twips; an empty list keeps the widths.</summary>
		public string SetCellWidth
		{
			set
			{
				if (string.IsNullOrEmpty(value)) return;
				string[] parts = value.Split(',');
				for (int j = 0; j < parts.Length && j < m_Twips.Length; j++)
				{
					int twips;
					if (int.TryParse(parts[j].Trim(), out twips)) m_Twips[j] = twips;
				}
				ApplyLayout();
			}
		}

		/// <summary>The widths of all Cols columns in twips, comma-separated.</summary>
		public string GetColWidth()
		{
			string[] widths = new string[m_Cols];
			for (int j = 0; j < m_Cols; j++)
				widths[j] = (m_Twips[j] > 0 ? m_Twips[j] : m_Grid.Columns[j].Width * TwipsPerPixel).ToString();
			return string.Join(",", widths);
		}

		public void SetRowHeight(int row, int twips)
		{
			m_Grid.Rows[row].Height = Math.Max(2, twips / TwipsPerPixel);
		}

		public void ColWidthAuto()
		{
			m_Grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
			for (int j = 0; j < m_Cols; j++) m_Twips[j] = m_Grid.Columns[j].Width * TwipsPerPixel;
		}

		/// <summary>When false, the cells outside the fixed row and columns are edited in place.</summary>
		public bool OnlyRead
		{
			get { return m_OnlyRead; }
			set { m_OnlyRead = value; ApplyLayout(); }
		}

		/// <summary>When set, a column whose FormatString1 caption differs from its FormatString caption shows both, one over the other.</summary>
		public bool MultiHead
		{
			get { return m_MultiHead; }
			set { m_MultiHead = value; ApplyLayout(); }
		}

		public bool ColLocked { get; set; }
		public bool CellLocked { get; set; }
		public bool CellMultiLine { get; set; }
		public bool EnterToTab { get; set; }
		public bool GridStyle { get; set; }
		public new bool BorderStyle { get; set; }
		public string ScrollBars { get; set; }
		public int CellColLength { get; set; }
		public int CellRowLength { get; set; }
		public object CellTag { get; set; }

		public Color GridColor { get { return m_Grid.GridColor; } set { m_Grid.GridColor = value; } }
		public Color BackColorSel { get { return m_Grid.DefaultCellStyle.SelectionBackColor; } set { m_Grid.DefaultCellStyle.SelectionBackColor = value; } }
		public Color FixedBackColor { get { return m_FixedBackColor; } set { m_FixedBackColor = value; ApplyLayout(); } }
		public Color CellBackColor { get { return m_CellBackColor; } set { m_CellBackColor = value; ApplyLayout(); } }
		public Color CellForeColor { get { return m_CellForeColor; } set { m_CellForeColor = value; ApplyLayout(); } }
		#endregion

		#region 单元格
		/// <summary>The text of a cell, "" when empty.</summary>
		public string GetCellText(int row, int col)
		{
			object value = m_Grid[col, row].Value;
			return value == null ? "" : value.ToString();
		}

		public void SetCellText(int row, int col, string text)
		{
			m_Grid[col, row].Value = text;
		}

		/// <summary>Empties every cell.</summary>
		public void Clear()
		{
			foreach (DataGridViewRow row in m_Grid.Rows)
				foreach (DataGridViewCell cell in row.Cells) cell.Value = null;
		}

		public void RowInsert(string p_Item, int p_Row)
		{
			RowInsert(p_Item, p_Row, 1);
		}

		/// <summary>Inserts blank rows before p_Row (p_Row == Rows appends).</summary>
		public void RowInsert(string p_Item, int p_Row, int p_Count)
		{
			if (p_Count <= 0) return;
			m_Filling = true;
			try
			{
				m_Grid.Rows.Insert(p_Row, p_Count);
				m_Rows = m_Grid.RowCount;
				ApplyLayout();
			}
			finally { m_Filling = false; }
		}

		public void RowRemove(int p_Row)
		{
			m_Filling = true;
			try
			{
				m_Grid.Rows.RemoveAt(p_Row);
				m_Rows = m_Grid.RowCount;
			}
			finally { m_Filling = false; }
		}

		/// <summary>Writes the row number into column 0 of every row below the header.</summary>
		public void SetRowNo()
		{
			for (int i = 1; i < m_Rows; i++) SetCellText(i, 0, i.ToString());
		}

		/// <summary>Colours the text of the block from (Row, Col) to (RowSel, ColSel).</summary>
		public void SetAreaForeColor(Color p_Color)
		{
			for (int i = Math.Min(m_Row, RowSel); i <= Math.Max(m_Row, RowSel) && i < m_Rows; i++)
				for (int j = Math.Min(m_Col, ColSel); j <= Math.Max(m_Col, ColSel) && j < m_Cols; j++)
					m_Grid[j, i].Style.ForeColor = p_Color;
		}
		#endregion

		/// <summary>The inner grid: hands Enter on (with the cell's edit committed) before it moves to the next cell.</summary>
		private class EnterGrid : DataGridView
		{
			public event KeyPressEventHandler EnterPress;

			protected override bool ProcessDataGridViewKey(KeyEventArgs e)
			{
				if (e.KeyCode == Keys.Enter && EnterPress != null)
				{
					EndEdit();
					EnterPress(this, new KeyPressEventArgs('\r'));
				}
				return base.ProcessDataGridViewKey(e);
			}
		}
	}
}
