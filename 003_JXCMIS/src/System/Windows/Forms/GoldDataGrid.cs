/*
 * Extends DataGrid so that row and column headers can show serial numbers, which are redrawn after
 * each paint. Counting, visible-row lookup and header drawing are all delegated to one
 * DataGridAccess helper created with the grid.
 */
using System.Drawing;
using System.Windows.Forms;

namespace System.Windows.Forms
{
	/// <summary>
	/// 自定义数据网格，可以显示行列标题的序列号
	/// </summary>
	public class GoldDataGrid : DataGrid
	{
		private DataGridAccess m_dataGridAccess;
		/// <summary>
		/// Column header text defaults to these four fixed labels until the property is assigned.
		/// </summary>
		private string[] _ColumnHeadersText= new string[]{"选择","代码","部门","电话"};
		private bool _AllowShowRowHeaderSerialNo = false;

        public bool AllowShowRowHeaderSerialNo
        {
            get { return _AllowShowRowHeaderSerialNo; }
            set { _AllowShowRowHeaderSerialNo = value; }
        }
		private bool _AllowShowColHeaderSerialNo = false;

        public bool AllowShowColHeaderSerialNo
        {
            get { return _AllowShowColHeaderSerialNo; }
            set { _AllowShowColHeaderSerialNo = value; }
        }

		public GoldDataGrid()
		{		
			m_dataGridAccess = new DataGridAccess();
		}
		protected override void OnPaint(PaintEventArgs e)
		{			
			base.OnPaint(e);		
			// Serial numbers are drawn after base painting so the base grid does not paint over
			// them.
			if( _AllowShowRowHeaderSerialNo )
				// 根据滚动条位置设置行标题的序列号
				SetRowHeaderSerialNo();
			if( _AllowShowColHeaderSerialNo == true )
				// 根据列次序设置列标题的序列号
				SetColHeaderSerialNo();		
		}

		// 行数
		public int Rows
		{
			get{ return m_dataGridAccess.GetRowCount(this); }
		}
		// 列数
		public int Cols
		{
			get{ return m_dataGridAccess.GetColCount(this); }
		}
		// 列显示内容
		public string[] ColumnHeadersText
		{
			get
			{ 
				// Only after ColumnHeadersText is set to null does the getter read headers from
				// the grid itself.
				if( _ColumnHeadersText != null )
					return _ColumnHeadersText;
				else
					return m_dataGridAccess.GetColumnHeadersText(this); 
			}
			set{ _ColumnHeadersText = value; }
		}
		// 第一个可见行
		public int FirstVisibleRow
		{
			get{ return m_dataGridAccess.GetFirstVisibleRow(this); }
		}
		// 设置行标题中的序列号的宽度
		public int GetRowHeaderSerialNoWidth(System.Drawing.Font p_font)
		{
			return m_dataGridAccess.GetRowHeaderSerialNoWidth(this,p_font);
		}
		// 设置行标题中的序列号
		public void SetRowHeaderSerialNo()
		{
			// Row numbers use the grid's body font, while column numbers below use HeaderFont.
			m_dataGridAccess.SetRowHeaderSerialNo(this,this.Font);
		}
		// 设置列表题中的序列号
		public void SetColHeaderSerialNo()
		{
			m_dataGridAccess.SetColHeaderSerialNo(this,this.HeaderFont);
		}
	}
}
