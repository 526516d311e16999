/*
 * Provides helpers for a Windows Forms DataGrid that read its bound list through the
 * CurrencyManager found in the grid's BindingContext for its DataSource and DataMember, write text
 * into cells, and paint serial numbers beside rows and columns. GetRowCount and GetColCount supply
 * the loop bounds for most other methods and fall back to 0 when nothing is bound or the lookup
 * throws. The painting methods draw straight onto a Graphics created from the grid, outside the
 * grid's own paint, so their numbers last only until the grid repaints that area.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;
 
namespace System.Windows.Forms
{
	/// <summary>
	/// Holds no fields, so every method depends only on the grid and arguments passed to it.
	/// </summary>
	public class DataGridAccess
	{
        public DataGridAccess()
        {
        }

        #region 设置DataGrid对象属性
        /// <summary>
        /// Returns the number of items in the bound list, or 0 when DataSource is null or the
        /// lookup or cast throws, since the empty catch hides the exception.
        /// </summary>
        public int GetRowCount(DataGrid p_dataGrid) 
        {
            int intRet = 0;
            if (p_dataGrid.DataSource != null) 
            {
                try
                {
                    // The cast expects a list binding; if the BindingContext hands back a
                    // different manager type the cast throws and the result stays 0.
                    CurrencyManager myCM = (CurrencyManager)
                        p_dataGrid.BindingContext[p_dataGrid.DataSource,p_dataGrid.DataMember];
                    intRet = myCM.Count;
                }
                catch{}
            }
            return intRet;
        }

        /// <summary>
        /// Counts the item properties the CurrencyManager exposes, which need not match the column
        /// styles the grid shows; the result is 0 on a null DataSource or any exception.
        /// </summary>
        public int GetColCount(DataGrid p_dataGrid) 
        {
            int intRet = 0;
            if (p_dataGrid.DataSource != null) 
            {
                try
                {
                    CurrencyManager myCM = (CurrencyManager)
                        p_dataGrid.BindingContext[p_dataGrid.DataSource,p_dataGrid.DataMember];
                    intRet = myCM.GetItemProperties().Count;
                }
                catch{}
            }
            return intRet;
        }

        /// <summary>
        /// Returns the bound property names in descriptor order rather than header captions, and
        /// null (not an empty array) when nothing is bound or the lookup fails.
        /// </summary>
        public string[] GetColumnHeadersText(DataGrid p_dataGrid)
        {
            string[] arrRet = null;
            int intRet = 0;
            if (p_dataGrid.DataSource != null) 
            {
                try
                {
                    CurrencyManager myCM = (CurrencyManager)
                        p_dataGrid.BindingContext[p_dataGrid.DataSource,p_dataGrid.DataMember];
                
                    System.ComponentModel.PropertyDescriptorCollection pdc = myCM.GetItemProperties ();
                    intRet= pdc.Count;
                    arrRet = new string [intRet];
                    for(int i=0;i<intRet;i++) arrRet[i] = pdc[i].Name;               
                }
                catch{}
            }
            return arrRet;
        }

        ///<summary>
        ///获取当前窗体最上方的行序号。
        ///</summary>
        ///<param name="p_dataGrid">目标数据表格</param>
        public int GetFirstVisibleRow(DataGrid p_dataGrid) 
        {
            // -1 means no row was found and is returned when the grid is unbound or shows no rows.
            int intFirstVisibleRow = -1;
            if (p_dataGrid.DataSource != null && p_dataGrid.VisibleRowCount>0) 
            {
                try
                {
                    int y = 0;

                    int x = 2;
                    // Moves down one pixel at a time at x = 2 until HitTest reports a row of 0 or
                    // more; caption and header areas give -1 and are skipped, and the
                    // VisibleRowCount check above is what lets this loop end.
                    while (intFirstVisibleRow < 0) 
                    {
                        intFirstVisibleRow =p_dataGrid.HitTest(x,y).Row;
                        y++;
                    }
                }
                catch
                {}
            }
            return intFirstVisibleRow;
        }

        ///<summary>
        ///获取当前窗体最左侧的列序号。
        ///</summary>
        ///<param name="p_dataGrid">目标数据表格</param>
        public int GetFirstVisibleCol(DataGrid p_dataGrid) 
        {
            return p_dataGrid.FirstVisibleColumn;
        }

        /// <summary>
        /// Uses the row count's digit string as the widest label, so with 250 rows and "250"
        /// measuring 20 pixels the result is 20 + 15 + 1 = 36; the formula matches the one in
        /// SetRowHeaderSerialNo, so the two must change together.
        /// </summary>
        public int GetRowHeaderSerialNoWidth(DataGrid p_dataGrid,Font p_font)
        { 
            int intGap = 15;
            int intRet = 15;

            // Falls back to the grid's font when no font is passed.
            int intRowCount = GetRowCount(p_dataGrid);
            
            Graphics g = p_dataGrid.CreateGraphics();
            intRet = (int)(g.MeasureString(intRowCount.ToString(),p_font ?? p_dataGrid.Font).Width) + intGap + 1;
            g.Dispose();
            g = null;

            return intRet;
        }

        ///<summary>
        ///设置DataGrid行首的序号。
        ///</summary>
        ///<param name="p_font">用于显示行首序号的字体。</param>
        ///<param name="p_dataGrid">目标数据表格</param>
        public void SetRowHeaderSerialNo(DataGrid p_dataGrid,Font p_font) 
        {
            int intGap = 15;

            Graphics g = p_dataGrid.CreateGraphics();
            int intRowCount = GetRowCount(p_dataGrid);
            int intFirstVisibleRow = GetFirstVisibleRow(p_dataGrid);
            if (p_dataGrid.VisibleRowCount>0)
            {
                Font myFont;
                // Brushes.Red is a shared system brush and is therefore not disposed below.
                Brush myBrush = Brushes.Red;
                if (p_font == null) 
                {
                    // Clones the font so that disposing myFont later leaves the caller's or the
                    // grid's font untouched.
                    myFont = (Font)p_dataGrid.Font.Clone();
                }
                else
                {
                    myFont = (Font)p_font.Clone();
                }

                //设置行首的宽度。
                p_dataGrid.RowHeadersVisible = true;
                // Sizes the row header to fit the widest number plus the 15-pixel gap, the same
                // value GetRowHeaderSerialNoWidth returns.
                int intWidth = (int)(g.MeasureString(intRowCount.ToString(),myFont).Width) + intGap + 1;
                p_dataGrid.RowHeaderWidth = intWidth;

                int intTop = 0;
                int intLeft = 0;
                int intWidth2 = 0;
                int intHeight2 = 0;
                // Clips drawing to the grid's display rectangle so labels for partly shown rows do
                // not spill past it.
                g.SetClip(p_dataGrid.DisplayRectangle);
                System.Drawing.Rectangle sr;

                int tmpVisibleRowCount = p_dataGrid.VisibleRowCount;
                int j = intFirstVisibleRow;

                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                // Draws one label per visible row starting at the first visible row, numbered
                // one-based; if row 40 is at the top and 10 rows fit, it draws 41 through 50.
                for (int i=0;i<tmpVisibleRowCount;i++) 
                {
                    intTop = p_dataGrid.GetCellBounds(j,0).Top +1;     //用于使行首的序号同该行对齐。
                    // Column 0's left edge is where the row header ends; subtracting the header
                    // width and adding the gap gives a rectangle of width intWidth - intGap ending
                    // at that edge, so with width 36, gap 15 and left 40 it spans 19 to 40.
                    intLeft = p_dataGrid.GetCellBounds(j,0).Left-intWidth + intGap;
                    intWidth2 = p_dataGrid.GetCellBounds(j,0).Width;
                    intHeight2 = p_dataGrid.GetCellBounds(j,0).Height;
                    sr = new System.Drawing.Rectangle(intLeft,intTop,intWidth-intGap,intHeight2);

                    g.DrawString((j+1).ToString(), myFont, myBrush, sr,format);
                    j++;
                }
                format.Dispose();

                myFont.Dispose();
                g.Dispose();
                myFont = null;
                g = null;
                format = null;

            }
        }

        ///<summary>
        ///显示DataGrid列首的序号
        ///</summary>
        ///<param name="p_font">用于显示列首序号的字体</param>
        public void SetColHeaderSerialNo(DataGrid p_dataGrid,Font p_font) 
        {
            Graphics g = p_dataGrid.CreateGraphics();
            int intColCount = GetColCount(p_dataGrid);
            int intFirstVisibleCol = p_dataGrid.FirstVisibleColumn;
            if (p_dataGrid.VisibleColumnCount>0)
            {
                Font myFont;
                Brush myBrush = Brushes.Red;
                if (p_font==null)
                {
                    // Defaults to the grid's HeaderFont rather than its cell font, since the
                    // labels go in the column header band.
                    myFont = (Font)p_dataGrid.HeaderFont.Clone();
                }
                else
                {
                    myFont = (Font)p_font.Clone();
                }

                //设置列首的宽度
                p_dataGrid.ColumnHeadersVisible = true;
                // One line of text plus a pixel gives the label height, measured with a single
                // digit.
                int intHeight = (int)g.MeasureString("1",myFont).Height +1;

                int intTop = 0;
                int intLeft = 0;
                int intWidth2 = 0;
                int intHeight2 = 0;
                g.SetClip(p_dataGrid.DisplayRectangle);
                System.Drawing.Rectangle sr;

                int tmpVisibleColCount = p_dataGrid.VisibleColumnCount;
                // The first visible row anchors the labels vertically, placing them just above its
                // top edge.
                int i = GetFirstVisibleRow(p_dataGrid);
                int j = intFirstVisibleCol;

                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                for (int k=0;k<tmpVisibleColCount;k++) 
                {
                    intTop = p_dataGrid.GetCellBounds(i,j).Top-intHeight;     //用于使列首的序号同该行对齐。
                    // Horizontal bounds are read from row 0 because a column's left edge and width
                    // are the same in every row.
                    intLeft = p_dataGrid.GetCellBounds(0,j).Left;   
                    intWidth2 = p_dataGrid.GetCellBounds(0,j).Width;
                    intHeight2 = intHeight;
                    sr = new System.Drawing.Rectangle(intLeft,intTop,intWidth2,intHeight2);

                    // Labels are one-based column indices starting at FirstVisibleColumn, so the
                    // first visible column 3 shows "4".
                    g.DrawString((j+1).ToString(), myFont, myBrush, sr,format);
                    j++;
                }
                format.Dispose();

                myFont.Dispose();
                g.Dispose();
                myFont = null;
                g = null;
                format = null;

            }
        }

        ///<summary>
        ///设置某一列单元格中文字为相同的值。
        ///</summary>
        ///<param name="p_Col">列序号 由0开始</param>
        ///<param name="p_Text">需要设置的内容</param>
        ///<param name="p_dataGrid">数据表格</param>
        public void SetColText(DataGrid p_dataGrid,int p_Col,string p_Text) 
        {
            // Writes through the grid indexer, so each value goes to the bound list; the loop
            // covers every row counted by GetRowCount.
            int intRowCount = GetRowCount(p_dataGrid);
            for (int i=0;i<intRowCount;i++) 
            {
                p_dataGrid[i,p_Col] = p_Text;
            }
        }

        ///<summary>
        ///设置某一行单元格中文字为相同的值。
        ///</summary>
        ///<param name="p_Row">行序号 由0开始</param>
        ///<param name="p_Text">需要设置的内容</param>
        ///<param name="p_dataGrid">数据表格</param>
        public void SetRowText(DataGrid p_dataGrid,int p_Row,string p_Text) 
        {
            // Fills every column counted by GetColCount in the given row.
            int intColCount = GetColCount(p_dataGrid);
            for (int i=0;i<intColCount;i++) 
            {
                p_dataGrid[p_Row,i] = p_Text;
            }
        }

        ///<summary>
        ///设置某一矩形范围内单元格文字为相同的值。
        ///</summary>
        ///<param name="p_Text">需要设置的内容</param>
        ///<param name="p_startRow">起始行序号 由0开始</param>
        ///<param name="p_startCol">起始列序号 由0开始</param>
        ///<param name="p_endRow">终止行加1</param>
        ///<param name="p_endCol">终止列加1</param>
        ///<param name="p_dataGrid">数据表格</param>
        public void SetRangeText(DataGrid p_dataGrid,int p_startRow,int p_startCol,int p_endRow,int p_endCol,string p_Text) 
        {
            // End indices are exclusive, and all four bounds are clamped to the grid; with 20
            // rows, start -3 and end 100 become rows 0 through 19, and a start at or past the end
            // writes nothing.
            int intRowCount = GetRowCount(p_dataGrid);
            int intColCount = GetColCount(p_dataGrid);
            if (p_startRow<0) p_startRow = 0;
            if (p_endRow>intRowCount) p_endRow = intRowCount;
            if (p_endCol>intColCount) p_endCol = intColCount;
            if (p_startCol<0) p_startCol = 0; 
            for (int i=p_startRow;i<p_endRow;i++) 
            {
                for (int j=p_startCol;j<p_endCol;j++) 
                {
                    p_dataGrid[i,j] = p_Text;
                }
            }
        }

        ///<summary>
        ///设置DataGrid数据表格的某一列的序列值。
        ///</summary>
        ///<param name="p_col">序列值列 由0开始</param>
        ///<param name="p_dataGrid">数据表格</param>
        public void SetRowSerialNo(DataGrid p_dataGrid,int p_col)
        {
            // Writes the strings "1" to "n" into the column, one per row.
            int intRowCount = GetRowCount(p_dataGrid);
            for (int i=0;i<intRowCount;i++)
            {
                p_dataGrid[i,p_col] = (i+1).ToString();
            }
        }

        ///<summary>
        ///设置DataGrid数据表格的某一行的序列值。
        ///</summary>
        ///<param name="p_row">序列值行 由0开始</param>
        ///<param name="p_dataGrid">数据表格</param>
        public void SetColSerialNo(DataGrid p_dataGrid,int p_row)
        {
            // Writes the strings "1" to "n" across the row, one per column.
            int intColCount = GetColCount(p_dataGrid);
            for (int i=0;i<intColCount;i++)
            {
                p_dataGrid[p_row,i] = (i+1).ToString();
            }
        }

        ///<summary>
        ///在标题左侧增加空格，用于使标题在数据表格中心居中。
        ///</summary>Grid的标题字体使用大写ABCDEFG26个字母的宽度，该方法仅适用于英文。
        ///<param name="p_dataGrid">数据表格</param>
        public string GetCenterCaptionText(DataGrid p_dataGrid) 
        {
            string strRet = p_dataGrid.CaptionText;
            if (strRet!="")
            {
                // Takes the average width of the 26 capital letters as one character unit; at 182
                // pixels that is 7.
                int intOneHalfEnCharWidth = (int)(Graphics.FromHwnd(p_dataGrid.Handle).MeasureString("ABCDEFGHIJKLMNOPQRSTUVWXYZ",p_dataGrid.CaptionFont).Width/26);
                int intCharCount = p_dataGrid.Width/intOneHalfEnCharWidth;
                // Measures the caption in bytes of the default code page, so in a double-byte code
                // page a wide character counts as two units.
                int intRelCount = System.Text.Encoding.Default.GetByteCount(p_dataGrid.CaptionText);
                // Pads with half the spare units; a 350-pixel grid holds 50 units, and a 10-byte
                // caption gets (50 - 10) / 2 = 20 leading spaces, while a caption wider than the
                // grid gets a negative count and no padding.
                int intCharCount2 = (intCharCount-intRelCount)/2;
                for (int i=0;i<intCharCount2;i++)
                {
                    strRet = " " + strRet;
                }
            }
            return strRet;
        }
        #endregion
	}
}
