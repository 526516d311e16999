/*
 * Lays out receipt grids from format strings, builds INSERT statements from cell values, validates
 * entered text, numbers new receipts from the highest stored key, totals grid columns and
 * evaluates per-row column formulas. GetInsertSQL and GetDetailColSumNo both read cell formats
 * through one shared ClsCellAttrib, setting its FormatString before reading its attributes. Every
 * database read goes through AdoDB.GetDataSet and uses the first row of its first table. A formula
 * passes from AutoCompute to DoCompute, which tokenizes it, then to DoComputeCol for a grid or
 * DoComputeCell for a TextBox array, where ClsExpressDeal produces the value. GetDetailColSumNo's
 * output, such as "3|5", is the column list that GetGridColSum takes.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
namespace JXC_MIS.MyClass
{
	/// <summary>
	/// 单据基础类
	/// </summary>
	public class ClsReceiptMethod
	{
        JXC_MIS.DataTier.ClsAccess AdoAccess = new JXC_MIS.DataTier.ClsAccess();
        /// <summary>
        /// Query helper behind GetDataValue, GetReceiptNo, GetRecordNo and SmallToBig; each of them
        /// reads Tables[0] of the set it returns.
        /// </summary>
        JXC_MIS.DataTier.ClsDataBaseAccess AdoDB = new JXC_MIS.DataTier.ClsDataBaseAccess();

        /// <summary>
        /// Shared by GetInsertSQL and GetDetailColSumNo; each assigns FormatString before reading
        /// attributes, so the instance reflects only the last format it was given.
        /// </summary>
        ClsCellAttrib newCellAttrib = new ClsCellAttrib();

		public ClsReceiptMethod()
		{
		}

		/// <summary>
		/// 设置表格属性
		/// </summary>
		/// <param name="p_Grid">表格名</param>
		/// <param name="p_Format">格式化字符串</param>
		/// <param name="p_Width">表格宽度</param>
		/// <param name="p_GridStyle">表格网格线</param>
		/// <param name="p_BorderStyle">表格边框线</param>
		/// <returns>成功返回True</returns>
		public bool SetInterface(ljs.MyGrid p_Grid,string p_Format,string p_Width,bool p_GridStyle,
			bool p_BorderStyle)
		{
			ClsCellAttrib p_CellAttrib=new ClsCellAttrib();
			string sCellAttrib;
			string[] cWidth=null;
			int i,j,k;

			// A null or empty format hides the grid and returns false before any layout is
			// applied.
			if(p_Format==null || p_Format=="")
			{
				p_Grid.Visible=false;
				return false;
			}
			else
				p_Grid.Visible=true;
			
			p_Grid.GridStyle=p_GridStyle;
			p_Grid.BorderStyle=p_BorderStyle;

			// Column count is the number of comma-separated widths, e.g. "60,120,60,120" gives
			// four columns.
			cWidth=p_Width.Split(',');

			// Row count is the number of '$'-separated segments of the format, so a format with
			// two '$' gives three rows.
			p_Grid.Rows=p_Format.Split('$').Length;
			p_Grid.Cols=cWidth.Length;
			p_Grid.SetCellWidth=p_Width;
			p_Grid.RowHeightMin=20;
			p_Grid.ShowGrid();

			try
			{
				// cWidth is reused to hold the '|'-separated cell formats, which are consumed in
				// row-major order.
				cWidth=p_Format.Split('|');
				k=0;
				sCellAttrib="";

				for(i=0;i<p_Grid.Rows;i++)
				{
					for(j=0;j<p_Grid.Cols;j++)
					{
						sCellAttrib=cWidth[k];
						p_CellAttrib.FormatString=sCellAttrib;
						// The raw format is kept on the cell's Tag so the cell's attributes can be
						// read again from the grid.
						p_Grid.GridCell(i,j).Tag=sCellAttrib;
						//偶数列为属性名
						if(j%2!=0)
							p_Grid.GridCell(i,j).ForeColor=System.Drawing.Color.MidnightBlue;
						
						//显示栏位标题
						if(p_CellAttrib.Caption!=null)
							p_Grid.CellText(i,j,p_CellAttrib.Caption);
						
						//显示表格栏位对齐方式
						if(p_CellAttrib.TextAlign=="^")
							p_Grid.GridCell(i,j).TextAlign=System.Windows.Forms.HorizontalAlignment.Center;
						// Along with the "^" test above, "<" and ">" give left and right
						// alignment; any other TextAlign leaves the cell's alignment as it was.
						if(p_CellAttrib.TextAlign=="<")
							p_Grid.GridCell(i,j).TextAlign=System.Windows.Forms.HorizontalAlignment.Left;
						if(p_CellAttrib.TextAlign==">")
							p_Grid.GridCell(i,j).TextAlign=System.Windows.Forms.HorizontalAlignment.Right;

						//默认栏位值
						if(p_CellAttrib.TextDefault!=null)
							p_Grid.CellText(i,j,p_CellAttrib.TextDefault);

						//只读栏位被设定
						if(p_CellAttrib.ReadOnly)
						{
							// Read-only cells turn RoyalBlue, overriding the MidnightBlue given to
							// odd-indexed columns above.
							p_Grid.GridCell(i,j).ReadOnly=true;
							p_Grid.GridCell(i,j).ForeColor=System.Drawing.Color.RoyalBlue;
						}
						// k counts cells across rows, so cell (i,j) takes piece i*Cols+j: with
						// four columns, cell (1,2) takes piece 6. Fewer than Rows*Cols pieces
						// makes the lookup throw.
						k=k+1;
					}
				}
				return true;
			}
			catch
			{
				// Any exception, such as too few format pieces, returns false, and the cells
				// already processed keep their settings.
				return false;
			}
		}

		/// <summary>
		/// 获取主单据SqlString
		/// </summary>
		/// <param name="p_MasterTableName">主表名</param>
		/// <param name="p_MasterFeildName">主表栏位名</param>
		/// <param name="p_ArrCell">主单据Cell[2，first]-[Field,Format]</param>
		/// <returns>返回SqlString</returns>
		public string GetInsertSQL(string p_MasterTableName,string p_MasterFeildName,string[,] p_ArrCell)
		{
			string[] FeildValue=null;
			// Each first-dimension row of p_ArrCell is one cell: [i,0] holds its text and [i,1]
			// its format string.
			int tCell=p_ArrCell.GetUpperBound(0)+1;
			int k=0;
			string s_Format;
			string[] p_CellAttrib=null;
			string s_CodeToName;

			p_CellAttrib=p_MasterFeildName.Split(',');
			// Saved values are packed in order into FeildValue, so the k-th cell not flagged
			// NotSave pairs with the k-th comma-separated field name; more saved cells than names
			// throws an index error.
			FeildValue=new string[p_CellAttrib.Length];

			for(int i=0;i<tCell;i++)
			{
				// Null text and format are replaced by "" in the caller's array itself.
				if(p_ArrCell[i,0]==null)
					p_ArrCell[i,0]="";
				if(p_ArrCell[i,1]==null)
					p_ArrCell[i,1]="";
				
				//获取格式属性
				s_Format=p_ArrCell[i,1].ToString();
				newCellAttrib.FormatString=s_Format;
				//判断是否保存栏位值
				if(!newCellAttrib.NotSave)
				{
					FeildValue[k]=p_ArrCell[i,0].ToString();

					//栏位名称转编码
					s_CodeToName=newCellAttrib.CodeToName;
					// Any CodeToName other than "否", "" or null treats the cell text as a name and
					// swaps in its code from DataCodeToName's table. With no match the value
					// becomes "" and is then left out of the INSERT.
					if(s_CodeToName!="否" && s_CodeToName!="" && s_CodeToName!=null)
						FeildValue[k]=this.GetDataValue(newCellAttrib.DataCodeToName.Table,newCellAttrib.DataCodeToName.CodeField,
							newCellAttrib.DataCodeToName.NameField,FeildValue[k]);

					k=k+1;
				}
			}
			// Names left without a value keep a null slot, which the string[] overload turns into
			// "" and skips.
			return this.GetInsertSQL(p_MasterTableName, p_MasterFeildName, FeildValue);
		}


		/// <summary>
		/// 获取单据SqlString
		/// </summary>
		/// <param name="p_MasterTableName">表名</param>
		/// <param name="p_MasterFeildName">栏位名</param>
		/// <param name="p_ArrCell">栏位数据</param>
		/// <returns>返回SqlString</returns>
		public string GetInsertSQL(string p_MasterTableName,string p_MasterFeildName,string[] p_ArrCell)
		{
			// Field names are comma-separated and trimmed, and p_ArrCell must hold at least one
			// value per name, matched by position.
			string[] p_FeildName=p_MasterFeildName.Split(',');
			string s_Code,s_Name,s_Value;
			int k=p_FeildName.Length;
			string s_SQL="INSERT INTO " + p_MasterTableName + " (";
			string s_ValSQL=" VALUES (";
			string s_FeildValue="";

			try
			{
				// An empty name list splits to a single "", so a notice is shown and "" is
				// returned; the finally block adds nothing because s_FeildValue is still "".
				if (k<=0 || p_FeildName[0]=="") 
				{
					MessageBox.Show("没有设置数据源！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return s_SQL="";
				}

				for(int i=0;i<k;i++)
				{
					//获取栏位名(去掉两边的空格)
					s_Name=p_FeildName[i].Trim();
					//获取栏位属性(取栏位名前两个字符)
					s_Code=s_Name.Substring(0,2).ToLower().Trim();
					//去掉栏位值两边的空格
					if(p_ArrCell[i]==null)
						p_ArrCell[i]="";
					s_Value=p_ArrCell[i].Trim();
					// Blank values are skipped, so that column is left out of both the column list
					// and the value list.
					if(s_Value=="")
					{
						//如果没有内容时不保存该列
						continue;
					}

					s_SQL=s_SQL+s_Name+",";
					if(s_Code=="fi" || s_Code=="fl" || s_Code=="fn")
					{
						// Names starting with "fi", "fl" or "fn" are numeric. The value is parsed
						// in the current culture with exponents and thousands separators allowed,
						// then written unquoted in invariant form, e.g. "1,234.50" becomes
						// 1234.50. Unparseable text throws into the catch.
						decimal d_Value=decimal.Parse(s_Value,NumberStyles.Float|NumberStyles.AllowThousands);
						s_ValSQL=s_ValSQL+d_Value.ToString(CultureInfo.InvariantCulture)+",";
					}
					else
						s_ValSQL=s_ValSQL+"'"+s_Value.Replace("'","''")+"',";
				}
				// Both lists end with a comma that is cut before closing, e.g. "INSERT INTO T
				// (fnQty,Memo," becomes "INSERT INTO T (fnQty,Memo)".
				s_SQL=s_SQL.Substring(0,s_SQL.Length-1)+")";
				s_ValSQL=s_ValSQL.Substring(0,s_ValSQL.Length-1)+")";
				s_SQL=s_SQL+s_ValSQL;
			}
			catch(System.Exception e)
			{
				// The warning shows the message and the SQL built so far, and that partial SQL is
				// still what the method returns.
				s_FeildValue="错误提示：\n"+e.Message+"\n"+s_SQL;
			}
			finally
			{
				if(s_FeildValue!="")
					MessageBox.Show(s_FeildValue, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			return s_SQL;
		}


		/// <summary>
		/// 获取代码转名称值
		/// </summary>
		/// <param name="Table">源表名</param>
		/// <param name="CodeField">编码栏位</param>
		/// <param name="NameField">编码栏位对应的名称栏位</param>
		/// <param name="sFieldValue">过滤条件</param>
		/// <returns>代码栏位名称值</returns>
		public virtual string GetDataValue(string Table,string CodeField,string NameField,string sFieldValue)
		{
			// Returns the code column of the first row whose name column equals sFieldValue, or ""
			// when none matches. A null sFieldValue concatenates as empty, so it looks up the name
			// ''.
			string rtnValue="";

			//根据名称获取相应编码
			string p_SQL="Select Top 1 "+CodeField+" From "
				+Table+" Where "+NameField+"='"+(sFieldValue==null ? null : sFieldValue.Replace("'","''"))+"'";
			System.Data.DataSet tmpDataSet=AdoDB.GetDataSet(p_SQL);
			if (tmpDataSet.Tables[0].Rows.Count>0) 
			{
				System.Data.DataRow tmpDataRow=tmpDataSet.Tables[0].Rows[0];
				if(tmpDataRow!=null)
					rtnValue=tmpDataRow[0].ToString();
			}
			return rtnValue;
		}

		/// <summary>
		/// sCheckType picks the check. "1" requires text; "02" and "03" require a date or a number
		/// only when text is present; "12" and "13" require text that is also a date or a number;
		/// "0" or any other code passes. Codes must match exactly, so "01" passes unchecked.
		/// </summary>
		public virtual bool ReceiptCheck(string sCaption,string sText,string sCheckType)
		{
			bool rtnvalue=true;
			switch(sCheckType)
			{
				case "0":
					rtnvalue=true;
					break;
				case "1":
					if(sText=="")
					{
						MessageBox.Show("["+sCaption+"]不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
						rtnvalue=false;
					}
					break;
				case "02":
					if(sText!="" && !IsDate(sText))
					{
						MessageBox.Show("["+sCaption+"]不是日期格式！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
						rtnvalue=false;
					}
					break;
				case "03":
					if(sText!="" && !IsNum(sText))
					{
						MessageBox.Show("["+sCaption+"]不是数值格式！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
						rtnvalue=false;
					}
					break;
				case "12":
					//日期检查
					if(sText=="")
					{
						MessageBox.Show("["+sCaption+"]不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
						rtnvalue=false;
					}
					// Blank text also fails IsDate, so for "12" a blank field shows both the empty
					// message and the date message; "13" does the same with the number message.
					if(!IsDate(sText))
					{
						MessageBox.Show("["+sCaption+"]不是日期格式！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
						rtnvalue=false;
					}
					break;
				case "13":
					//数值检查
					if(sText=="")
					{
						MessageBox.Show("["+sCaption+"]不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
						rtnvalue=false;
					}
					if(!IsNum(sText))
					{
						MessageBox.Show("["+sCaption+"]不是数值格式！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
						rtnvalue=false;
					}
					break;
				default:
					rtnvalue=true;
					break;
			}
		
			return rtnvalue;
		}

		public static bool IsNum(string p_NumberVal)
		{
			double dblOut=0;
			try
			{
				// Parses as a double in the current culture with its default styles; any failure,
				// including null input, returns false.
				dblOut=double.Parse(p_NumberVal);
			}
			catch
			{
				return false;
			}
			//由于IsNumber("123D")可以执行，所以不能用IsNumber函数

			return true;
		}

		public static bool IsDate(string p_DateVal)
		{
			try
			{
				// Any DateTime.Parse failure under the current culture, including null input,
				// returns false.
				DateTime dtTime=DateTime.Parse(p_DateVal);
			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// 生成单据号YYYYMM0001
		/// </summary>
		/// <param name="TableName">表名</param>
		/// <param name="KeyFieldName">栏位名</param>
		/// <param name="firstChar">首字符</param>
		/// <returns>返回单据号</returns>
		public string GetReceiptNo(string TableName,string KeyFieldName,string firstChar)
		{
			/////////////////////////////////////////////////
			//以下代码生成采购订单号YYYYMM0001
			string ThisYear=DateTime.Now.Year.ToString();
			string ThisMonth=DateTime.Now.Month.ToString();
			// Pads the month to two digits, e.g. 3 becomes "03".
			if(ThisMonth.Length==1)
				ThisMonth="0"+ThisMonth;
			// Used when no key exists for the current month: prefix, four-digit year, two-digit
			// month, then 0001.
			string HeadBillNo=firstChar+ThisYear+ThisMonth+"0001";
			//////////////////////////////////////////////////


			/////////////////////////////////////////////////
			//以下代码获取表中最后一个采购订单号,生成新的采购订单号
			int FirstCharCount=firstChar.Length;

			int i;	//用来累加采购订单号
			// j is the length of the prefix plus YYYYMM, so Left(key, j) matches only keys of the
			// current month, and descending order puts the highest key first.
			int j=FirstCharCount+6;	//获取单据号YYYYMM的结束位置
			//获取表中最后YYYYMM的记录
			string TmpSqlSource ="SELECT "+KeyFieldName+" FROM "
				+TableName+" where Left("+KeyFieldName+","+j.ToString()+")='"+firstChar
				+ThisYear+ThisMonth+"' Order By "+KeyFieldName+" DESC";
			System.Data.DataSet TmpDataSet=AdoDB.GetDataSet(TmpSqlSource);
			if (TmpDataSet.Tables[0].Rows.Count>0) 
			{
				System.Data.DataRow SourceDataRow=TmpDataSet.Tables[0].Rows[0];

				if(SourceDataRow!=null)
				{
					HeadBillNo=SourceDataRow[KeyFieldName].ToString();
					// The ten digits after the prefix are parsed as one int and incremented, so
					// ...0041 becomes ...0042; past 9999 the carry runs into the month digits.
					i=int.Parse(HeadBillNo.Trim().Substring(FirstCharCount))+1;
					HeadBillNo=firstChar+i.ToString();
				}
			}
			return HeadBillNo;
			//////////////////////////////////////////////////
		}


		/// <summary>
		/// 生成单据内码0001
		/// </summary>
		/// <param name="TableName">表名</param>
		/// <param name="KeyFieldName">栏位名</param>
		/// <param name="firstChar">首字符</param>
		/// <returns>返回单据内码</returns>
		public string GetRecordNo(string TableName,string KeyFieldName,string firstChar)
		{
			// Used when the table is empty; otherwise the highest key across the whole table
			// decides the next number.
			string HeadBillNo=firstChar+"0001";

			/////////////////////////////////////////////////
			//以下代码获取表中最后一个采购订单号,生成新的采购订单号
			int FirstCharCount=firstChar.Length;

			int i;	//用来累加采购订单号
			int j=FirstCharCount+4;
			//获取表中最后的记录
			string TmpSqlSource ="SELECT "+KeyFieldName+" FROM "
				+TableName+" Order By "+KeyFieldName+" DESC";

			System.Data.DataSet TmpDataSet=AdoDB.GetDataSet(TmpSqlSource);
			if (TmpDataSet.Tables[0].Rows.Count>0) 
			{
				System.Data.DataRow SourceDataRow=TmpDataSet.Tables[0].Rows[0];

				if(SourceDataRow!=null)
				{
					HeadBillNo=SourceDataRow[KeyFieldName].ToString();
					// Adding 10001 and dropping the leading digit keeps four-digit padding. A last
					// key of "R0041" gives 41+10001=10042, then "0042", then "R0042"; after 9999
					// the sum 20000 yields "0000".
					i=int.Parse(HeadBillNo.Trim().Substring(FirstCharCount))+10001;
					string k=i.ToString().Substring(1,i.ToString().Length-1);
					HeadBillNo=firstChar+k.ToString();
				}
			}
			return HeadBillNo;
			//////////////////////////////////////////////////
		}

		/// <summary>
		/// 获取DataGrid表格中的数据保存到数组中
		/// </summary>
		/// <param name="p_Grid">表格名</param>
		/// <returns>返回数组</returns>
		public string[,] GetGridToArray(ljs.MyFlexGrid p_Grid)
		{
			int p_Col=p_Grid.Cols;
			int p_Row=p_Grid.Rows;
			if (p_Col > 0) 
			{
				// The array is transposed: tmpArray[col,row] holds grid cell (row,col). A grid
				// with no columns returns null.
				string[,] tmpArray =new string[p_Col,p_Row];

				for(int i=0;i<p_Col;i++)
				{
					for(int j=0;j<p_Row;j++)
						tmpArray[i,j]=p_Grid.GetCellText(j,i).ToString();
				}
				return tmpArray;
			}
			else
				return null;
		}

		/// <summary>
		/// 获取表格当前列格式属性
		/// </summary>
		/// <param name="p_DetailColCommand">表格格式字符串</param>
		/// <param name="col">列号</param>
		/// <returns>栏位格式属性</returns>
		public string GetCurColCommand(string p_DetailColCommand,int col)
		{
			string[] p_Command=p_DetailColCommand.Split('|');
			// Returns the col-th '|'-separated format; an index past the end throws.
			return p_Command[col];
		}

		/// <summary>
		/// 获取汇总栏位
		/// </summary>
		/// <param name="p_DetailColCommand">表格格式字符串</param>
		/// <returns>汇总栏</returns>
		public string GetDetailColSumNo(string p_DetailColCommand)
		{
			string sColSumNo="";
			string[] p_Command=p_DetailColCommand.Split('|');
			int col=p_Command.Length;

			for(int i=0;i<col;i++)
			{
				// Each piece is loaded into the shared attribute object, and the indexes of pieces
				// with ColSum set are joined by '|', e.g. pieces 3 and 5 give "3|5".
				newCellAttrib.FormatString=p_Command[i];
				if(newCellAttrib.ColSum)
					sColSumNo=sColSumNo+i.ToString()+"|";
			}
			//去掉最右边的'|'
			if(sColSumNo!="")
				sColSumNo=sColSumNo.Substring(0,sColSumNo.Length-1);

			return sColSumNo;
		}

		/// <summary>
		/// 根据格式检查且格式化汇总栏位
		/// </summary>
		/// <param name="p_Grid">表格名</param>
		/// <param name="p_ColsNo">汇总栏代号</param>
		/// <param name="p_Format">格式化字符串</param>
		public void GetGridColSum(ljs.MyFlexGrid p_Grid,string p_ColsNo,string p_Format)
		{
			if(p_ColsNo==null || p_ColsNo=="")
				return;

			int n=p_Grid.Rows;

			//sColString记录栏位代号
			string[] sColString=null;

			sColString=p_ColsNo.Split('|');
			int tCell=sColString.Length;
			double dSum=0;

			try
			{
				if (n>0) 
				{
					for(int k=0;k<tCell;k++)
					{
						dSum=0;
						// Row 0 and the last row are excluded: with five rows, rows 1 to 3 are
						// summed into row 4; with two rows or fewer, 0 is written.
						for(int i=1;i<n-1;i++)
						{
							// Blank cells are skipped; a non-numeric cell or a bad column number
							// throws, and the catch below silently stops all remaining totals.
							if(p_Grid.GetCellText(i,int.Parse(sColString[k]))!=null && p_Grid.GetCellText(i,int.Parse(sColString[k]))!="")
								//由于金额是输入，所以累计时不计算格式
								dSum = dSum + double.Parse(p_Grid.GetCellText(i,int.Parse(sColString[k])));
						}
						if(p_Format==null || p_Format=="")
							p_Grid.SetCellText(n-1,int.Parse(sColString[k]),dSum.ToString());
						else
							p_Grid.SetCellText(n-1,int.Parse(sColString[k]),dSum.ToString(p_Format));
					}
					//输出合计标志
					p_Grid.SetCellText(n-1,2,"合  计:");
				}
				else 
					return;
			}
			catch{}
		}

		////////////以下函数为公式换算

		/// <summary>
		/// 数值自动运算
		/// </summary>
		/// <param name="p_Object">表格对象名</param>
		/// <param name="p_ColExpressValue">p_Format对应的栏位值</param>
		/// <param name="p_Format">表格对象的TAG</param>
		public void AutoCompute(Object p_Object,string p_ColExpressValue,string p_Format)
		{
			if(p_ColExpressValue==null || p_ColExpressValue=="")
				return;
			string [] p_Temp=null;
			// Formulas are comma-separated and run in order, so in "c5=c3*c4,c7=c5+c6" the second
			// formula uses the first one's result.
			p_Temp=p_ColExpressValue.Split(',');
			int n=p_Temp.Length;
			for(int i=0;i<n;i++)
				this.DoCompute(p_Object,p_Temp[i],p_Format);
			return;
		}

		/// <summary>
		/// 运算
		/// </summary>
		/// <param name="p_Object">表格或编辑框数组</param>
		/// <param name="p_ColExpressValue">运算公式</param>
		/// <param name="p_Format">格式化字符串</param>
		public void DoCompute(Object p_Object,string p_ColExpressValue,string p_Format)
		{
			if(p_ColExpressValue==null || p_ColExpressValue=="")
				return;
			string[] Temp=null;
			string p_ColResult;
			string p_Express;
			string p_ReFormat=p_Format;
			if(p_ReFormat==null || p_ReFormat=="")
				p_ReFormat="######0.00";
			int k=0;
			// The formula must contain '=' or Temp[1] throws; in "c5=c3*c4" the result column is
			// "5" and the expression is "c3*c4".
			Temp=p_ColExpressValue.Split('=');
			//获取计算后的显示列
			p_ColResult=Temp[0].ToLower().Replace("c","").Trim();
			//获取运算公式
			p_Express=Temp[1];

			int l=p_Express.Length;
			string[] p_Mark=new string[p_Express.Length];
			string[] p_Col=new string[p_Express.Length];
			string s_Col="";

			// Each operator closes the operand before it: "(c1+c2)" gives the marks "(", "+", ")"
			// with the operands "", "c1", "c2", and k=3. A trailing operand, such as "c4" in
			// "c3*c4", lands at p_Col[k].
			for(int i=0;i<l;i++)
			{
				if(p_Express.Substring(i,1)=="*" || p_Express.Substring(i,1)=="/" || p_Express.Substring(i,1)=="+"
					|| p_Express.Substring(i,1)=="-" || p_Express.Substring(i,1)=="(" || p_Express.Substring(i,1)==")"
					|| p_Express.Substring(i,1)=="&")
				{
					p_Mark[k]=p_Express.Substring(i,1);
					p_Col[k]=s_Col;
					s_Col="";
					k=k+1;
				}
				else
				{
					s_Col=s_Col+p_Express.Substring(i,1);
					if(i==l-1)
						p_Col[k]=s_Col;
				}
			}
			
			s_Col="";
			// Uses GetType() equality, not an 'is' test, so only an exact MyFlexGrid takes the
			// grid path; anything else is cast to TextBox[].
			if(p_Object.GetType()==typeof(ljs.MyFlexGrid))
			{
				ljs.MyFlexGrid p_Grid=(ljs.MyFlexGrid)p_Object;
				this.DoComputeCol(p_Grid,p_ColResult,p_Col,p_Mark,k,p_ReFormat);
			}
			else
			{
				TextBox[] p_Position=(TextBox[])p_Object;
				this.DoComputeCell(p_Position,p_ColResult,p_Col,p_Mark,k,p_ReFormat);
			}
		}

		/// <summary>
		/// 表格栏位运算
		/// </summary>
		/// <param name="p_Grid">表格名</param>
		/// <param name="sColResult">运算结果栏位</param>
		/// <param name="sCol">运算栏位</param>
		/// <param name="sMark">运算运算符号</param>
		/// <param name="n">运算符号数量</param>
		/// <param name="p_Format">格式化字符串（保留）</param>
		public void DoComputeCol(ljs.MyFlexGrid p_Grid,string sColResult,string[] sCol,string[] sMark,int n,string p_Format)
		{
			string strMathExpress="";
			//定义了公式处理类
			ClsExpressDeal clsExpressDeal=new ClsExpressDeal();
            
			// Runs k+1 slots. Null operands are skipped, but an empty one still adds its mark, so
			// "(c1+c2)" with 2 and 3 in the row becomes "(2+3)".
			for(int i=0;i<n+1;i++)
			{
				//替换公式中列
				if(sCol[i]!=null)
				{
					// Any token containing 'c' is a column read from the current row and written
					// back into the caller's array; constants such as 1.17 pass through as
					// written. A malformed column number throws here, outside the try.
					if(sCol[i].ToLower().IndexOf("c")!=-1)
						sCol[i]=p_Grid.GetCellText(p_Grid.Row,int.Parse(sCol[i].ToLower().Replace("c","").Trim()));
					strMathExpress=strMathExpress+sCol[i].ToString()+sMark[i];
				}
			}

			try
			{
				string FieldValue="";
				// A '&' anywhere sends the whole expression to CharAddChar, otherwise it goes to
				// SpiltExpression. Errors from evaluating or writing are swallowed, leaving the
				// target cell unchanged.
				if(strMathExpress.IndexOf("&")!=-1)
					FieldValue=clsExpressDeal.CharAddChar(strMathExpress);
				else
					FieldValue=clsExpressDeal.SpiltExpression(strMathExpress);
				p_Grid.SetCellText(p_Grid.Row,int.Parse(sColResult),FieldValue.ToString());
			}
			catch
			{}
		}

		/// <summary>
		/// 编辑框运算
		/// </summary>
		/// <param name="p_ArrCell">默认栏位</param>
		/// <param name="sColResult">运算结果栏位</param>
		/// <param name="sCol">运算栏位</param>
		/// <param name="sMark">运算符号</param>
		/// <param name="n">运算符号数量</param>
		/// <param name="p_Format">格式化字符串（保留）</param>
		public void DoComputeCell(TextBox[] p_ArrCell,string sColResult,string[] sCol,string[] sMark,int n,string p_Format)
		{
			string strMathExpress="";
			//定义了公式处理类
			ClsExpressDeal clsExpressDeal=new ClsExpressDeal();
            
			for(int i=0;i<n+1;i++)
			{
				//替换公式中列
				if(sCol[i]!=null)
				{
					// Same substitution as DoComputeCol, but "c2" reads p_ArrCell[2].Text instead
					// of a grid cell.
					if(sCol[i].ToLower().IndexOf("c")!=-1)
						sCol[i]=p_ArrCell[int.Parse(sCol[i].ToLower().Replace("c","").Trim())].Text;
					strMathExpress=strMathExpress+sCol[i].ToString()+sMark[i];
				}
			}

			try
			{
				string FieldValue="";
				if(strMathExpress.IndexOf("&")!=-1)
					FieldValue=clsExpressDeal.CharAddChar(strMathExpress);
				else
					FieldValue=clsExpressDeal.SpiltExpression(strMathExpress);
				// The result goes to the TextBox at index sColResult; failures are swallowed.
				p_ArrCell[int.Parse(sColResult)].Text=FieldValue.ToString();
			}
			catch
			{}
		}
		////////结束函数为公式换算

		/// <summary>
		/// 数字转大写函数
		/// </summary>
		/// <param name="p_Money">数字</param>
		/// <returns>大写</returns>
		public string SmallToBig(string p_Money)
		{
			string p_BigMoney="";
			// Non-numeric input returns "" without a query. Otherwise the method returns the first
			// column of the first row from dbo.ChangeBigSmall, or "" if no row comes back.
			if(!IsNum(p_Money))
				return p_BigMoney;
			// The amount is checked as a number first, and placed unquoted in the SQL call in
			// invariant form, so "1,234.5" is passed as 1234.5.
			string p_SQL="SELECT dbo.ChangeBigSmall(" + double.Parse(p_Money).ToString(CultureInfo.InvariantCulture) + ")";
			System.Data.DataSet tmpDataSet=AdoDB.GetDataSet(p_SQL);
			if (tmpDataSet.Tables[0].Rows.Count>0) 
			{
				System.Data.DataRow tmpDataRow=tmpDataSet.Tables[0].Rows[0];
				if(tmpDataRow!=null)
					p_BigMoney=tmpDataRow[0].ToString();
			}
			return p_BigMoney;
		}

		/// <summary>
		/// 弹出LIST搜寻理货名称
		/// </summary>
		/// <param name="CboReceiptNo">下拉框名称</param>
		public void ComboListSearch(System.Windows.Forms.ComboBox CboReceiptNo)
		{
			int MaxRow;
			string p_combo;
			MaxRow=CboReceiptNo.Items.Count-1;
			// Empty text returns with the selection unchanged, and the selection also stays
			// unchanged if no item sorts at or after the text. With the items "apple", "banana",
			// "cherry", typing "bz" selects "cherry".
			if(CboReceiptNo.Text!="")
				p_combo=CboReceiptNo.Text.ToLower();
			else
				return;
			int len;
			len=p_combo.Length;
			// The first item, compared in lower case, that equals or sorts after the typed text is
			// chosen, not an exact prefix match.
			for(int i=0;i<=MaxRow;i++)
			{
				if(CboReceiptNo.Items[i].ToString().ToLower().CompareTo(p_combo)>=0)
				{
					CboReceiptNo.SelectedIndex=i;
					break;
				}
			}
		}

		/// <summary>
		/// 设置工具条文件显示
		/// </summary>
		/// <param name="p_Toolbar">工具条名</param>
		/// <param name="p_Type">两种显示类型</param>
		public void ToolBarType(ToolBar p_Toolbar,bool p_Type)
		{
			int p_Count=p_Toolbar.Buttons.Count;

			// true copies each button's Tag text into its caption, so every Tag must be set; false
			// clears every caption.
			if(p_Type == true)
			{
				for(int i=0;i<p_Count;i++)
					p_Toolbar.Buttons[i].Text=p_Toolbar.Buttons[i].Tag.ToString();
			}
			else
			{
				for(int i=0;i<p_Count;i++)
					p_Toolbar.Buttons[i].Text="";
			}
		}

		/// <summary>
		/// 系统查询单据
		/// </summary>
		/// <param name="p_Item">下一步行动</param>
		/// <param name="p_ReceiptNO">单据号码</param>
		protected virtual void FindReceipt(string p_Item,string p_ReceiptNO)
		{
			
		}
	}
}
