/*
 * Holds one stored-query record of table S_ProcedureInf together with the filter attributes of one
 * query field. LoadQueryDesc fills the private fields from the row that matches a description.
 * RecordSave writes them back as an insert, or as an update keyed by KeyId, and RemoveRecord
 * deletes by Id, all through SQL text whose quotes SqlText doubles. SplitChar parses a
 * semicolon-separated attribute string into m_FilterAttrib, and setting FormatString triggers it.
 * GetFormatString turns m_FilterAttrib back into such a string.
 */
using System;
using System.Data;
using System.Windows.Forms;
using JXC_MIS.DataTier;

namespace JXC_MIS.MyClass
{
	/// <summary>
	/// Summary description for ClsQueryAttrib.
	/// 将查询的界面属性(如 textID.Text="0")转换<;0;查询名称;文本框;11;0;True;>
	/// 可以设置为存储查询可以设置为适用于多种界面，如Grid, 
	/// </summary>
	public class ClsQueryAttrib
	{
		public MyReferto Referto;
		private string m_FormatString;//过滤格式
		private string m_ParameterList; //参数列表
		private string m_ConnectReceipt; //原始单据连接
		private string m_ConnectNextQuery; //下一级连接存储名称
		private string m_QueryName; //查询名称
		private string m_QueryDesc; //查询描述
		private string m_ColCaption1; //查询的第一列（在查询描述中不能出现[或]）
		private string m_ColCaption2; //查询的第二列（在查询描述中不能出现[或]）
		private string m_ColSum; //要求和的列
		private int m_KeyId; //	ID自动生成
		/// <summary>
		/// Shared by SplitChar, GetFormatString and the FilterAttrib property, so assigning
		/// FilterAttrib changes what parsing and formatting work on.
		/// </summary>
		private sFilterAttrib m_FilterAttrib = new sFilterAttrib();
		private ClsDataBaseAccess newADO = new ClsDataBaseAccess();

		#region 属性集
		public string FormatString
		{
			get
			{
				return m_FormatString;
			}
			set
			{
				// A non-null value is parsed at once, which overwrites every FilterAttrib field
				// and also clears ConnectReceipt.
				m_FormatString = value;
				if (m_FormatString != null)
					SplitChar(m_FormatString);
			}
		}

		/// <summary>
		/// 属性返回 or 设置过滤属性列表
		/// </summary>
		public sFilterAttrib FilterAttrib
		{
			get
			{
				return m_FilterAttrib;
			}
			set
			{
				m_FilterAttrib = value;
			}
		}

		public string QueryName
		{
			get
			{
				return m_QueryName;
			}
			set
			{
				m_QueryName = value;
			}
		}

		public string QueryDesc
		{
			get
			{
				return m_QueryDesc;
			}
			set
			{
				m_QueryDesc = value;
			}
		}

		public int KeyId
		{
			get
			{
				return m_KeyId;
			}
			set
			{
				m_KeyId = value;
			}
		}

		public string ParameterList
		{
			get
			{
				return m_ParameterList;
			}
			set
			{
				m_ParameterList = value;
			}
		}

		public string ColCaption1
		{
			get
			{
				return m_ColCaption1;
			}
			set
			{
				m_ColCaption1 = value;
			}
		}
		public string ColCaption2
		{
			get
			{
				return m_ColCaption2;
			}
			set
			{
				m_ColCaption2 = value;
			}
		}

		public string ConnectNextQuery
		{
			get
			{
				return m_ConnectNextQuery;
			}
			set
			{
				m_ConnectNextQuery = value;
			}
		}

		public string ConnectReceipt
		{
			get
			{
				return m_ConnectReceipt;
			}
			set
			{
				m_ConnectReceipt = value;
			}
		}

		public string ColSum
		{
			get
			{
				return m_ColSum;
			}
			set
			{
				m_ColSum = value;
			}
		}
		#endregion

		//引用程序集合中的参照枚举集合，void系统参照;
		private enum MyRefertoType
		{
			DateList = 0,
			TreeList,
			ListBox,
			DriveList,
			ViewList
		};

		/// <summary>
		/// Class 构造函数初化化字段
		/// </summary>
		public ClsQueryAttrib()
		{
		}

		//替换单引号 ' 防止SQL错误
		private static string SqlText(string p_Value)
		{
			// Doubling each single quote keeps the value a single SQL string literal, so a'b
			// becomes a''b; null becomes an empty string.
			if (p_Value == null)
				return "";
			return p_Value.Replace("'", "''");
		}

		public void LoadQueryDesc(string p_Name)
		{
			DataSet newRS = null;
			DataRow newRow = null;

			// The column order of this select fixes the indexes read below. Without a matching
			// row, every field keeps its old value, and when several rows match, only the first is
			// read.
			newRS = newADO.GetDataSet("Select fcDesc,fcName,fcParameterList,fcConnectReceipt,fcConnectNextQuery,id,fcColSum from S_ProcedureInf where fcDesc='" +
					SqlText(p_Name) + "'");
			if (newRS == null)
				return;
			if (newRS.Tables[0].Rows.Count < 1)
				return;

			newRow = newRS.Tables[0].Rows[0];
			m_QueryDesc = newRow[0].ToString();
			m_QueryName = newRow[1].ToString();
			m_ParameterList = newRow[2].ToString();
			m_ConnectReceipt = newRow[3].ToString();
			m_ConnectNextQuery = newRow[4].ToString();
			// int.Parse throws if the id field is empty or not an integer.
			m_KeyId = int.Parse(newRow[5].ToString());
			m_ColSum = newRow[6].ToString();
		}

		/// <summary>
		/// 保存并筛选所有的数据
		/// </summary>
		/// <param name="p_EditFlag"></param>
		/// <returns></returns>
		public bool RecordSave(bool p_EditFlag)
		{
			string v_SQLText = "";

			// Only empty strings are rejected; a null description or name passes these checks and
			// SqlText saves it as ''.
			if (m_QueryDesc == "")
			{
				MessageBox.Show("存储描述不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}
			else if (m_QueryName == "")
			{

				MessageBox.Show("存储名不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}
			else
			{
				//构造查询
				if (p_EditFlag == false)
				{

					// An insert leaves Id out of the column list. An update rewrites all six text
					// columns of the row whose Id equals KeyId, so LoadQueryDesc or the KeyId
					// setter has to set KeyId first.
					v_SQLText = "Insert Into S_ProcedureInf ( fcDesc,fcName, fcParameterList,fcConnectReceipt,fcConnectNextQuery,fcColSum)";
					v_SQLText = v_SQLText + "\t Values ('" + SqlText(m_QueryDesc) + "','" + SqlText(m_QueryName) + "','" +
								SqlText(m_ParameterList) + "','" + SqlText(m_ConnectReceipt) + "','" + SqlText(m_ConnectNextQuery) + "','" + SqlText(m_ColSum) + "')";
				}
				else
				{
					v_SQLText = "Update S_ProcedureInf set fcDesc='" + SqlText(m_QueryDesc) + "',fcName='" + SqlText(m_QueryName) +
								"', fcParameterList='" + SqlText(m_ParameterList) + "',fcConnectReceipt='" +
								SqlText(m_ConnectReceipt) + "', fcConnectNextQuery='" + SqlText(m_ConnectNextQuery) + "', fcColSum='" + SqlText(m_ColSum) + "'";
					v_SQLText = v_SQLText + "\t Where Id='" + KeyId + "'";
				}

				// Success means ExeSql returned a non-negative value; unlike RemoveRecord, this
				// method does not catch exceptions from ExeSql.
				if (newADO.ExeSql(v_SQLText) >= 0)
					return true;
				else
					return false;

			}
		}

		//删除当前记录
		public bool RemoveRecord(string p_KeyId)
		{
			string v_SQLText = "";
			v_SQLText = "Delete  FROM S_ProcedureInf Where Id='" + SqlText(p_KeyId) + "'";
			try
			{
				if (newADO.ExeSql(v_SQLText) >= 0)
					return true;
				else
					return false;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// 创建查询，单独作为一个函数使用
		/// </summary>
		public string GetQuerySQL()
		{
			string v_SQLText = "";
			// Bracketed aliases give display captions to the columns, with ID last; the query
			// lists every stored query and is only returned as text, not run.
			v_SQLText = "Select  fcDesc [存 储 描 述],fcName [存 储 名 称], fcParameterList [参 数 及 参 照 列 表" +
						"                 ],fcConnectReceipt[原始单据连接  ],fcConnectNextQuery [下一级存储连接],fcColsum [计算求和的列 ]," +
						" ID 唯一标识 from S_ProcedureInf";

			return v_SQLText;
		}

		/// <summary>
		/// 构造字符串格式。创建过滤器Strign，自动设置过滤器，
		/// </summary>
		/// <returns></returns>
		public string GetFormatString()
		{

			// Fields go in the fixed order IndexSN, RowCaption, TextDefault, FieldType,
			// RefertoType, RefertoDataSource and ReadOnly, each followed by ';', which matches the
			// indexes SplitChar reads; ReadOnly false is written as an empty field and true as
			// "True".
			string v_FormatString = "";

			//..Pattern :  <0;query>         项目
			v_FormatString = m_FilterAttrib.IndexSN + ";";
			//..Pattern :  <0;query;编号>   列名称
			v_FormatString = v_FormatString + m_FilterAttrib.RowCaption + ";";
			//..Pattern :  <1;query;编号;文本框;11>   文本缺省值
			v_FormatString = v_FormatString + m_FilterAttrib.TextDefault + ";";
			//..Pattern :  <0;query;编号;文本框;11;是否只读.>   控件类型
			v_FormatString = v_FormatString + m_FilterAttrib.FieldType + ";";
			//..Pattern :  <need;query;编号;文本框;11;-1;true;>参照类型
			v_FormatString = v_FormatString + m_FilterAttrib.RefertoType + ";";
			//..Pattern :  <need;query;编号;文本框;11;-1;true;driveList,r4,,0,>参照数据集
			v_FormatString = v_FormatString + m_FilterAttrib.RefertoDataSource + ";";
			//..Pattern :  <need;qury;编号;文本框;11;-1;true;driveList,r4,,0,false;>是否只读
			if (m_FilterAttrib.ReadOnly == false)
				v_FormatString = v_FormatString + ";";
			else
				v_FormatString = v_FormatString + m_FilterAttrib.ReadOnly.ToString() + ";";

			// 下面证明处理注释，但去掉最后以(;)分割符为invalide字符，
			// 举例：(<0;query;编号;文本框;11;-1;true;>)。结果并为(<0;query;编号;文本框;11;-1;true>)
			//方法：将Stirng以(;)分割，记算Array(0)(1)....(n)中按(n...n-1)的位置,
			//替换原字符默认是删除最后的(;)分割符
			string[] v_TempStr = null;
			// Each empty part at the end of the split stands for one trailing ';', so that many
			// characters are cut. With IndexSN "0", RowCaption "Code" and the rest empty,
			// "0;Code;;;;;;" splits into 8 parts whose last 6 are empty, giving "0;Code". If every
			// part is empty, the result is "".
			char[] chSplit = { ';' };
			v_TempStr = v_FormatString.Split(chSplit);
			int v_ArraySize = v_TempStr.Length;
			int v_ReplaceLen = 0;
			for (int ii = v_ArraySize - 1; ii >= 0; ii--)
			{
				//如果数组中的数据为(0)就不处理下个数据。直到数据全部为空值，满足条件
				//v_ArraySize=v_ReplaceLen,判断是否到底部的脚标了
				if (v_TempStr[ii] == "" && ii != -1)
					v_ReplaceLen = v_ReplaceLen + 1;
				else
					break;
			}
			//如果v_ArraySize=,v_ReplaceLen,就是全部数据被过滤。置空字符默认值
			if (v_ArraySize == v_ReplaceLen)
				v_FormatString = "";
			else
				v_FormatString = v_FormatString.Substring(0, v_FormatString.Length - v_ReplaceLen);

			return v_FormatString;

		}

		/// <summary>
		/// 解析普通文字表(string)的格式转换(查询,报表，体统，函数)，和控件之间建立关系
		/// </summary>
		/// 例子：SplitChar(mc_Query.PrepareReadText("query"))
		public sFilterAttrib SplitChar(string ReadText)
		{
			string[] TempStr = null;

			int v_ArraySize = 0;
			// Every filter field and ConnectReceipt is reset first, so a part that is missing or
			// blank after trimming leaves the default instead of an old value; a null ReadText
			// throws at Split.
			m_FilterAttrib.IndexSN = "";
			m_FilterAttrib.TextDefault = "";
			m_FilterAttrib.ReadOnly = false;
			m_FilterAttrib.RefertoType = "";
			m_FilterAttrib.RefertoDataSource = "";
			m_FilterAttrib.FieldType = "";
			m_FilterAttrib.RowCaption = "";
			m_ConnectReceipt = "";

			char[] chSplit = { ';' };
			TempStr = ReadText.Split(chSplit);
			// Parts 0 to 6 map to IndexSN, RowCaption, TextDefault, FieldType, RefertoType,
			// RefertoDataSource and ReadOnly, and any further parts are ignored;
			// "0;Code;;Text;;;true" gives IndexSN "0", RowCaption "Code", FieldType "Text" and
			// ReadOnly true.
			v_ArraySize = TempStr.Length;
			string v_Str = ""; //临时字符

			//脚标从0到1赋值
			if (v_ArraySize > 0 && TempStr[0].Trim() != "")
				m_FilterAttrib.IndexSN = TempStr[0].Trim();
			if (v_ArraySize > 1 && TempStr[1].Trim() != "")
				m_FilterAttrib.RowCaption = TempStr[1].Trim();
			if (v_ArraySize > 2 && TempStr[2].Trim() != "")
			{
				v_Str = TempStr[2].Trim();
				m_FilterAttrib.TextDefault = v_Str;
			}
			if (v_ArraySize > 3 && TempStr[3].Trim() != "")
			{
				v_Str = TempStr[3].Trim();
				m_FilterAttrib.FieldType = v_Str;
			}
			if (v_ArraySize > 4 && TempStr[4].Trim() != "")
			{
				v_Str = TempStr[4].Trim();
				m_FilterAttrib.RefertoType = v_Str.Trim();
			}
			if (v_ArraySize > 5 && TempStr[5].Trim() != "")
				m_FilterAttrib.RefertoDataSource = TempStr[5].Trim();
			if (v_ArraySize > 6 && TempStr[6].Trim() != "")
			{
				v_Str = TempStr[6].Trim();
				// Only T, t, True, true and 是 set ReadOnly; other non-blank text, such as TRUE or
				// 1, leaves it false.
				if (v_Str == "T" || v_Str == "t" || v_Str == "True" || v_Str == "true" || v_Str == "是")
					m_FilterAttrib.ReadOnly = true;
				else
					m_FilterAttrib.ReadOnly = false;
			}

			return m_FilterAttrib;
		}
	}
}
