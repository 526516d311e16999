/*
 * Lays out a matrix of borderless multiline TextBoxes as one control: callers set Rows, Cols,
 * widths and colours, then call ShowGrid, which disposes the old boxes, builds new ones row by row
 * and sizes the control through GridSize. Entering or clicking a box sets Row and Col to its
 * position before the Cell_Enter, NewCell_Enter or NewCell_MouseDown events fire, and CellTop,
 * CellLeft and CellWidth read the box at that position. Changing Rows, Cols, widths, font size or
 * colours changes no built box until ShowGrid runs again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ljs
{
	/// <summary>
	/// A matrix of TextBox cells (receipt header and footer sections): Rows x Cols, 0-based,
	/// row-major, built by ShowGrid(); even columns hold captions, odd columns values.
	/// </summary>
	public class MyGrid : UserControl
	{
		/// <summary>
		/// Indexed [row, col]; it stays 0 x 0 until ShowGrid, so GridCell and CellText throw before
		/// it runs.
		/// </summary>
		private TextBox[,] m_Cells = new TextBox[0, 0];
		private int[] m_Widths = new int[0];
		private bool m_BorderStyle;
		private int m_CellHeight = 20;

		public event GridCell_Enter Cell_Enter;
		public event GridCell_Enter NewCell_Enter;
		public event FlexGridCell_MouseDown NewCell_MouseDown;

		public MyGrid()
		{
			CellBackColor = Color.White;
			CellForeColor = Color.Black;
			ReadCellBackColor = Color.White;
			ReadCellForeColor = Color.Black;
			CellFontSize = 9F;
			BorderWidth = 1;
			GridStyle = true;
		}

		public int Rows { get; set; }
		public int Cols { get; set; }
		public int Row { get; set; }
		public int Col { get; set; }
		public int RowHeightMin { get; set; }
		public bool GridStyle { get; set; }
		public bool EnterToTab { get; set; }
		public Color CellBackColor { get; set; }
		public Color CellForeColor { get; set; }
		public Color ReadCellBackColor { get; set; }
		public Color ReadCellForeColor { get; set; }
		public float CellFontSize { get; set; }
		public int BorderWidth { get; set; }
		public int CellColLength { get; set; }
		public int CellRowLength { get; set; }
		public object CellTag { get; set; }

		/// <summary>The outer border line.</summary>
		public new bool BorderStyle
		{
			get { return m_BorderStyle; }
			set { m_BorderStyle = value; base.BorderStyle = value ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.None; }
		}

		/// <summary>Comma-separated column widths in pixels; entries past Cols are ignored.</summary>
		public string SetCellWidth
		{
			set
			{
				// A null list clears the widths; an entry that does not parse stays 0, and
				// ShowGrid gives any width that is 0 or less, or missing, 80 pixels.
				string[] parts = (value ?? "").Split(',');
				m_Widths = new int[parts.Length];
				for (int i = 0; i < parts.Length; i++)
					int.TryParse(parts[i].Trim(), out m_Widths[i]);
			}
		}

		public int CellHeight
		{
			get { return m_CellHeight; }
			set { m_CellHeight = value; }
		}

		public int CellTop { get { return CurrentCell == null ? 0 : CurrentCell.Top; } }
		public int CellLeft { get { return CurrentCell == null ? 0 : CurrentCell.Left; } }
		public int CellWidth { get { return CurrentCell == null ? 0 : CurrentCell.Width; } }

		private TextBox CurrentCell
		{
			// Null when Row or Col lies past the built cells, so the Cell* position properties
			// give 0 then.
			get { return Row < m_Cells.GetLength(0) && Col < m_Cells.GetLength(1) ? m_Cells[Row, Col] : null; }
		}

		public TextBox GridCell(int row, int col)
		{
			return m_Cells[row, col];
		}

		public void CellText(int row, int col, string text)
		{
			m_Cells[row, col].Text = text;
		}

		/// <summary>Colours the caption (even) columns, or the value (odd) columns when p_Even is false.</summary>
		public void SetColBackColor(Color p_Color, bool p_Even)
		{
			for (int i = 0; i < m_Cells.GetLength(0); i++)
				for (int j = p_Even ? 0 : 1; j < m_Cells.GetLength(1); j += 2)
					m_Cells[i, j].BackColor = p_Color;
		}

		/// <summary>Builds Rows x Cols cells from the widths and colours, and sizes the control to fit.</summary>
		public void ShowGrid()
		{
			SuspendLayout();
			Controls.Clear();
			foreach (TextBox old in m_Cells) old.Dispose();
			// Height from the font: 9 pt gives ceil(9 * 96 / 72) = 12 px, plus 8 = 20, unless
			// RowHeightMin is larger.
			m_CellHeight = Math.Max(RowHeightMin, (int)Math.Ceiling(CellFontSize * 96 / 72) + 8);
			// With GridStyle each box sits 1 pixel inside its slot, so a column of width 100 shows
			// a 99-pixel box and the dark control background shows through as the grid lines.
			int gap = GridStyle ? 1 : 0;
			m_Cells = new TextBox[Rows, Cols];
			int top = gap;
			for (int i = 0; i < Rows; i++)
			{
				int left = gap;
				for (int j = 0; j < Cols; j++)
				{
					int width = j < m_Widths.Length && m_Widths[j] > 0 ? m_Widths[j] : 80;
					var cell = new TextBox
					{
						BorderStyle = System.Windows.Forms.BorderStyle.None,
						Multiline = true,
						AutoSize = false,
						Font = new Font(Font.FontFamily, CellFontSize),
						BackColor = CellBackColor,
						ForeColor = CellForeColor,
						Bounds = new Rectangle(left, top, width - gap, m_CellHeight - gap),
						TabIndex = i * Cols + j
					};
					int row = i, col = j;
					cell.Enter += (s, e) => OnCellEnter(s, row, col);
					cell.MouseDown += (s, e) => { Row = row; Col = col; if (NewCell_MouseDown != null) NewCell_MouseDown(s, e); };
					cell.KeyPress += Cell_KeyPressed;
					m_Cells[i, j] = cell;
					Controls.Add(cell);
					left += width;
				}
				top += m_CellHeight;
			}
			BackColor = GridStyle ? SystemColors.ControlDark : CellBackColor;
			ResumeLayout();
			GridSize();
		}

		/// <summary>Fits the control to its cells.</summary>
		public void GridSize()
		{
			int width = 0, height = 0;
			foreach (TextBox cell in m_Cells)
			{
				width = Math.Max(width, cell.Right);
				height = Math.Max(height, cell.Bottom);
			}
			int gap = GridStyle ? 1 : 0;
			int frame = m_BorderStyle ? 2 : 0;
			// frame adds 2 pixels for the FixedSingle border that BorderStyle sets.
			Size = new Size(width + gap + frame, height + gap + frame);
		}

		private void OnCellEnter(object sender, int row, int col)
		{
			Row = row;
			Col = col;
			if (Cell_Enter != null) Cell_Enter(sender, EventArgs.Empty);
			if (NewCell_Enter != null) NewCell_Enter(sender, EventArgs.Empty);
		}

		private void Cell_KeyPressed(object sender, KeyPressEventArgs e)
		{
			// Only Enter is swallowed, so the multiline box gets no line break; with EnterToTab
			// focus moves to the next box in TabIndex order, wrapping after the last.
			if (e.KeyChar != (char)Keys.Enter) return;
			e.Handled = true;
			if (EnterToTab) SelectNextControl((Control)sender, true, true, false, true);
		}
	}
}
