/*
 * Fills WinForms controls (grids, list and combo boxes, list views and tree views) from SQL result
 * sets or from string arrays, builds a directory tree of the local drives, creates an object from
 * a type name and runs a moving weighted-average stock calculation. SQL-driven methods pass the
 * query text to ClsDataBaseAccess.GetDataSet and read only the first table of the result.
 * Array-driven methods take a two-dimensional string array, and the meaning of its columns differs
 * per method. InitDriveTree relies on getSubDirs to fill each drive node, and the overloads of
 * InitTreeView, InitComboBox and InitListView choose their source by parameter type. Most methods
 * clear the target control first, and several swallow exceptions, which can leave a control partly
 * filled.
 */
using System;
using System.IO;

using System.Data;
using System.Reflection;
using System.Windows.Forms;

using ljs;
using JXC_MIS.DataTier;

namespace JXC_MIS.MyClass
{
	public class ClsInitData
	{
		/// <summary>
		/// Shared data-access object used by ShowGridData and GetAvgPrice; RecordToGrid, the SQL
		/// overload of InitComboBox and InitTreeView each create a local instance instead.
		/// </summary>
		private ClsDataBaseAccess newADO = new ClsDataBaseAccess();

		/// <summary>
		/// Candidate drive letters, probed in this order by InitDriveTree, where each becomes a
		/// root path such as "C:\".
		/// </summary>
		private static string driveLetters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";

		public ClsInitData()
		{
		}

		/// <summary>
		///  将MyGrid(扩充为VB允许增减行列的网格)中的每个框属性addrange到TextBox数组中
		/// </summary>
		/// <param name="p_Grid"></param>
		/// <returns></returns>
		private TextBox[] AddToArray(MyGrid p_Grid)
		{
			TextBox[] txtBox = null;
			int i, j;
			int k = 0;

			i = p_Grid.Rows;
			j = p_Grid.Cols;

			// Cells are flattened in row-major order, so cell (row, col) lands at index row * Cols
			// + col; a grid with 3 rows and 2 columns gives 6 boxes, with cell (1, 0) at index 2.
			txtBox = new TextBox[i * j];

			for (int ii = 0; ii < i; ii++)
			{
				for (int jj = 0; jj < j; jj++)
				{
					txtBox[k] = p_Grid.GridCell(ii, jj);
					k++;
				}
			}

			return txtBox;
		}

		/// <summary>
		///  将MyGrid的内容
		/// </summary>
		public void RecordToGrid(MyGrid p_MyGrid, string p_SQL)
		{
			// An empty query does nothing, but a null query passes this test and reaches
			// GetDataSet.
			if (p_SQL != "")
			{
				TextBox[] txt = AddToArray(p_MyGrid);
				int k = 0;

				ClsDataBaseAccess newADO = new ClsDataBaseAccess();
				//返回记录集
				System.Data.DataSet newSet = newADO.GetDataSet(p_SQL);
				int RecordCount = newSet.Tables[0].Rows.Count;
				// Only the first record is shown; if the query returns no record, the grid keeps
				// its current text.
				if (RecordCount > 0)
				{
					//显示数据
					System.Data.DataRow newRow = newSet.Tables[0].Rows[0];
					// The record needs at least n / 2 columns, otherwise newRow[k] throws, and
					// nothing in this method catches it.
					int n = txt.GetUpperBound(0) + 1;
					// Only cells at odd flattened positions receive data, taking successive record
					// columns, and cells at even positions are left as they are; in a 2x2 grid,
					// cells 1 and 3, that is (0,1) and (1,1), get record columns 0 and 1.
					for (int ii = 0; ii < n; ii++)
					{
						//填充数据
						if (ii % 2 != 0)
						{
							txt[ii].Text = newRow[k].ToString();
							k = k + 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// 列表显示表数据(即富id.CodeName列表数据)
		/// </summary>
		public void ShowGridData(MyFlexGrid FlexGrid, string p_SQL)
		{
			if (p_SQL == "")
				return;
			try
			{
				// Grid row 0 is the header and grid column 0 holds a running record number, so
				// record i is written to grid row i + 1 and field j to grid column j + 1.
				DataSet newRS = newADO.GetDataSet(p_SQL);
				int v_FixRows = 1; //固定行数
				int v_FixCols = 1; //固定列数
				string v_Format = ""; //列标头数据格式
				int v_Rows = newRS.Tables[0].Rows.Count + v_FixRows;
				int v_Cols = newRS.Tables[0].Columns.Count + v_FixCols;

				//设置FLEXGRID的行、列规格
				FlexGrid.Rows = v_Rows + 1;
				FlexGrid.Cols = v_Cols;
				//设置FLEXGRID的数据格式
				v_Format = "№";
				// The header starts with the number column, then appends each data column caption
				// after a "|", for example "№|Code|Name" for two columns; FormatString and
				// FormatString1 receive the same string.
				for (int ii = 1; ii < v_Cols; ii++)
					//标号列
					v_Format = v_Format + "|" + newRS.Tables[0].Columns[ii - 1].Caption;
				FlexGrid.FormatString = v_Format;
				FlexGrid.FormatString1 = v_Format;
				//显示数据
				if (newRS.Tables[0].Rows.Count > 0)
				{
					DataRow newRow = null;
					// 数据
					for (int ii = 1; ii < v_Rows; ii++)
					{
						newRow = newRS.Tables[0].Rows[ii - 1];
						FlexGrid.SetCellText(ii, 0, ii.ToString());

						for (int jj = 1; jj < v_Cols; jj++)
							FlexGrid.SetCellText(ii, jj, newRow[jj - 1].ToString());
					}
				}
			}
			catch (Exception ex)
			{
				// Any failure, including a bad query, is shown in a warning box instead of being
				// passed to the caller.
				MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

		}

		/// <summary>
		/// 初始化ListBox数据
		/// </summary>
		/// <param name="p_ListBox"></param>
		/// <param name="p_Arrary"></param>
		public void InitListBox(ListBox p_ListBox, string[,] p_Arrary)
		{
			// A null array leaves the list untouched; otherwise only column 0 of each row is
			// listed, and null or empty entries are skipped.
			if (p_Arrary == null)
				return;

			int RecordCount,
				ColCount;

			RecordCount = p_Arrary.GetUpperBound(0) + 1;
			ColCount = p_Arrary.GetUpperBound(1) + 1;

			//初始化ListBox
			try
			{
				p_ListBox.Items.Clear();
				for (int i = 0; i < RecordCount; i++)
				{
					if (p_Arrary[i, 0] == null || p_Arrary[i, 0] == "")
					{
						continue;
					}
					p_ListBox.Items.Add(p_Arrary[i, 0]);
				}
				p_Arrary = null;
			}
			catch
			{
			}
		}

		/// <summary>
		/// 初始化ComboBox数据
		/// </summary>
		/// <param name="p_ComboBox"></param>
		/// <param name="p_Arrary"></param>
		public void InitComboBox(ComboBox p_ComboBox, string[,] p_Arrary)
		{
			// This works like InitListBox but lists column 1; an array with only one column throws
			// inside the try and leaves the box cleared.
			if (p_Arrary == null)
				return;

			int RecordCount,
				ColCount;

			RecordCount = p_Arrary.GetUpperBound(0) + 1;
			ColCount = p_Arrary.GetUpperBound(1) + 1;

			//初始化Combobox
			try
			{
				p_ComboBox.Items.Clear();
				for (int i = 0; i < RecordCount; i++)
				{
					if (p_Arrary[i, 1] == null || p_Arrary[i, 1] == "")
					{
						continue;
					}
					p_ComboBox.Items.Add(p_Arrary[i, 1]);
				}
				p_Arrary = null;
			}
			catch
			{
			}
		}

		/// <summary>
		/// 初始化ComboBox数据
		/// </summary>
		/// <param name="p_ComboBox"></param>
		/// <param name="p_Arrary"></param>
		public void InitComboBox(ComboBox p_ComboBox, string[] p_Arrary)
		{
			// Lists each non-empty element of the one-dimensional array in array order.
			if (p_Arrary == null)
				return;

			int RecordCount = p_Arrary.Length;

			//初始化Combobox
			try
			{
				p_ComboBox.Items.Clear();
				for (int i = 0; i < RecordCount; i++)
				{
					if (p_Arrary[i] == null || p_Arrary[i] == "")
					{
						continue;
					}
					p_ComboBox.Items.Add(p_Arrary[i]);
				}
				p_Arrary = null;
			}
			catch
			{
			}
		}

		/// <summary>
		/// 初始化ComboBox数据
		/// </summary>
		public void InitComboBox(ComboBox p_ComboBox, string p_SQL)
		{
			ClsDataBaseAccess newADO = new ClsDataBaseAccess();
			DataSet newRS = newADO.GetDataSet(p_SQL);
			int v_RecordCount = newRS.Tables[0].Rows.Count;

			//初始化Combobox
			p_ComboBox.Items.Add("<全部>");
			if (v_RecordCount > 0)
			{
				try
				{
					DataRow newRow = null;
					p_ComboBox.Items.Clear();
					// Each record's first column becomes one item, in query order.
					for (int ii = 0; ii < v_RecordCount; ii++)
					{
						newRow = newRS.Tables[0].Rows[ii];
						p_ComboBox.Items.Add(newRow[0].ToString());
					}
					p_ComboBox.SelectionStart = 0;
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// 初始化ListView数据
		/// </summary>
		/// <param name="p_ListView"></param>
		/// <param name="p_Arrary"></param>
		public void InitListView(ListView p_ListView, string[,] p_Arrary)
		{
			// Row 0 of the array supplies the column headers, each as wide as its text length
			// times 20 pixels, so a 4-character header is 80 wide; rows 1 onward become items with
			// one subitem per column.
			if (p_Arrary == null)
				return;

			int RecordCount,
				ColCount;
			RecordCount = p_Arrary.GetUpperBound(0) + 1;
			ColCount = p_Arrary.GetUpperBound(1) + 1;

			string[] str = new string[ColCount];

			p_ListView.Clear();
			try
			{
				//第一行为标题
				for (int j = 0; j < ColCount; j++)
					p_ListView.Columns.Add(p_Arrary[0, j], p_Arrary[0, j].Length * 20, HorizontalAlignment.Left);
				//显示记录
				for (int i = 1; i < RecordCount; i++)
				{
					//由于第一行为标题，所以要将数组参照+1
					for (int jj = 0; jj < ColCount; jj++)
						str[jj] = p_Arrary[i, jj];
					ListViewItem lvitem = new ListViewItem(str, 0);
					p_ListView.Items.Add(lvitem);
				}
				p_Arrary = null;
				str = null;
			}
			catch
			{
			}
		}

		/// <summary>
		/// 初始化ListView数据
		/// </summary>
		/// <param name="p_ListView"></param>
		/// <param name="p_Arrary"></param>
		/// <param name="p_Columns">指定ListView的列名</param>
		public void InitListView(ListView p_ListView, string[,] p_Arrary, string p_Columns)
		{
			// Headers come from p_Columns split on commas, so "Code,Name" gives two columns 80
			// pixels wide, and every array row, including row 0, becomes an item; a null p_Columns
			// throws inside the try after the view has been cleared.
			if (p_Arrary == null)
				return;

			int RecordCount,
				ColCount;
			RecordCount = p_Arrary.GetUpperBound(0) + 1;
			ColCount = p_Arrary.GetUpperBound(1) + 1;

			string[] str = new string[ColCount];

			p_ListView.Clear();
			try
			{
				//列标题由p_Columns指定
				string[] v_Col = null;
				v_Col = p_Columns.Split(',');
				for (int j = 0; j < v_Col.Length; j++)
					p_ListView.Columns.Add(v_Col[j], v_Col[j].Length * 20, HorizontalAlignment.Left);
				//显示记录
				for (int i = 0; i < RecordCount; i++)
				{
					for (int j = 0; j < ColCount; j++)
						str[j] = p_Arrary[i, j];

					ListViewItem lvitem = new ListViewItem(str, 0);
					p_ListView.Items.Add(lvitem);
				}
				p_Arrary = null;
				str = null;
			}
			catch
			{
			}
		}

		/// <summary>
		///  初始化TreeView控件的数据
		/// </summary>
		public void InitTreeView(TreeView p_TreeView, string p_SQL)
		{
			// Uses "<全部>" as the label of the single root node.
			InitTreeView(p_TreeView, p_SQL, "<全部>");
		}

		/// <summary>
		///  初始化TreeView控件的数据
		/// </summary>
		public void InitTreeView(TreeView p_TreeView, string p_SQL, string p_RootName)
		{
			ClsDataBaseAccess newADO = new ClsDataBaseAccess();
			DataSet newRS = newADO.GetDataSet(p_SQL);
			int v_RecordCount = newRS.Tables[0].Rows.Count;

			//初始化TreeView
			p_TreeView.Nodes.Clear();
			// Builds two levels: one root labelled p_RootName, with one child per record taken
			// from the record's first column.
			TreeNode v_MainNode = new TreeNode();
			TreeNode newRootNode = new TreeNode(p_RootName);
			p_TreeView.Nodes.Add(newRootNode);
			v_MainNode = newRootNode;
			v_MainNode.Expand();
			if (v_RecordCount > 0)
			{
				try
				{
					DataRow newRow = null;
					for (int ii = 0; ii < v_RecordCount; ii++)
					{
						newRow = newRS.Tables[0].Rows[ii];
						TreeNode newNode = new TreeNode(newRow[0].ToString());
						v_MainNode.Nodes.Add(newNode);
						v_MainNode.Expand();
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// 初始化TreeView控件的数据
		/// </summary>
		public void InitTreeView(TreeView p_TreeView, string[,] p_Arrary)
		{
			p_TreeView.Nodes.Clear();
			// Each of these variables tracks the latest node at its depth; a row whose parent
			// depth has not yet appeared is added under a node that is not in the tree.
			TreeNode newRootNode = new TreeNode();
			TreeNode v_LevOneNode = new TreeNode();
			TreeNode v_LevTwoNode = new TreeNode();
			TreeNode v_LevThreeNode = new TreeNode();
			TreeNode v_LevFourNode = new TreeNode();
			TreeNode v_LevFiveNode = new TreeNode();
			TreeNode v_LevSixNode = new TreeNode();

			try
			{
				// Column 0 becomes the node Tag, column 1 the node text and column 2 the depth,
				// from "0" to "6". Each node goes under the latest node one level up, so rows must
				// list parents before children. Rows A/"0", B/"1", C/"2", D/"1" give A with
				// children B and D, and C under B.
				for (int ii = 0; ii < p_Arrary.GetUpperBound(0) + 1; ii++)
				{
					// Rows with null or empty text are skipped, so their intended children attach
					// to the previous node at that depth.
					if (p_Arrary[ii, 1] == "" || p_Arrary[ii, 1] == null)
					{
						continue;
					}

					TreeNode newNode = new TreeNode(p_Arrary[ii, 1]);
					newNode.Tag = p_Arrary[ii, 0];
					switch (p_Arrary[ii, 2])
					{
						case "0":
							p_TreeView.Nodes.Add(newNode);
							newRootNode = newNode;
							newRootNode.Expand();
							break;

						case "1":
							newRootNode.Nodes.Add(newNode);
							v_LevOneNode = newNode;
							v_LevOneNode.Expand();
							break;

						case "2":
							v_LevOneNode.Nodes.Add(newNode);
							v_LevTwoNode = newNode;
							v_LevTwoNode.Expand();
							break;

						case "3":
							v_LevTwoNode.Nodes.Add(newNode);
							v_LevThreeNode = newNode;
							v_LevThreeNode.Expand();
							break;

						case "4":
							v_LevThreeNode.Nodes.Add(newNode);
							v_LevFourNode = newNode;
							v_LevFourNode.Expand();
							break;

						case "5":
							v_LevFourNode.Nodes.Add(newNode);
							v_LevFiveNode = newNode;
							break;

						case "6":
							v_LevFiveNode.Nodes.Add(newNode);
							v_LevSixNode = newNode;
							break;

						// Any other depth value, including null, is handled like "1": the node
						// goes under the latest root and becomes the new level-one parent.
						default:
							newRootNode.Nodes.Add(newNode);
							v_LevOneNode = newNode;
							break;
					}
				}

				// Expands the last root added; nodes at depths 5 and 6 are never expanded.
				newRootNode.Expand();
				p_Arrary = null;
			}
			catch
			{
			}
		}

		/// <summary>
		///  初始化TreeView控件的数据，成树结构
		/// </summary>
		public void InitDriveTree(TreeView p_TreeView)
		{
			DirectoryInfo newDirInfo;
			string v_DriverName = "";

			p_TreeView.Nodes.Clear();

			// Each letter becomes a path like "C:\". Only paths that DirectoryInfo reports as
			// existing get a root node, which getSubDirs fills two levels deep. An error for one
			// letter is written to the console, and the loop moves on to the next letter.
			foreach (char driveLetter in driveLetters)
			{
				v_DriverName = driveLetter + ":" + @"\";

				try
				{
					newDirInfo = new DirectoryInfo(v_DriverName);
					if (newDirInfo.Exists)
					{
						TreeNode newNode = new TreeNode(newDirInfo.FullName);
						p_TreeView.Nodes.Add(newNode);
						getSubDirs(newNode);
					}
				}
				catch (Exception ex)
				{
					System.Console.WriteLine(ex.Message);
				}
			}
		}

		/// <summary>
		/// Adds the subdirectories of parent.FullPath as children when parent has none, then does
		/// the same for each child that has none, so each call fills two levels. Paths come from
		/// TreeNode.FullPath, which joins node texts with the tree's path separator. Any exception
		/// ends the whole call and is written to the console, so children after a failing one stay
		/// empty.
		/// </summary>
		private void getSubDirs(TreeNode parent)
		{
			try
			{
				DirectoryInfo newDirInfo;
				if (parent.Nodes.Count == 0)
				{
					newDirInfo = new DirectoryInfo(parent.FullPath);
					foreach (DirectoryInfo dir in newDirInfo.GetDirectories())
					{
						//传递FullName后就显示被删除部分了
						TreeNode newNode = new TreeNode(dir.Name);
						parent.Nodes.Add(newNode);
					}
				}

				foreach (TreeNode treenode in parent.Nodes)
				{
					if (treenode.Nodes.Count == 0)
					{
						newDirInfo = new DirectoryInfo(treenode.FullPath);
						foreach (DirectoryInfo dir in newDirInfo.GetDirectories())
						{
							//传递FullName后就显示被删除部分了
							TreeNode newNode = new TreeNode(dir.Name);
							treenode.Nodes.Add(newNode);
						}
					}
				}
			}
			catch (Exception ex)
			{
				System.Console.WriteLine(ex.Message);
			}
		}

		//修理字符串路径(将双反斜杠变为单反斜杠)
		private string fixPath(TreeNode node)
		{
			string path = "";
			try
			{
				path = node.FullPath;
				int pos = path.IndexOf(@"\\");
				if (pos > 1) path = node.FullPath.Remove(pos, 1);
			}
			catch (Exception ex)
			{
				System.Console.WriteLine(ex.Message);
			}
			return path;
		}

		/// <summary>
		/// 加载从成窗体类
		/// </summary>
		/// <param name="p_FormName">对应的类名，并包括(.Exe)名</param>
		public Object LoadForm(string p_FormName)
		{
			// Type.GetType resolves names in this assembly or the core library, otherwise it needs
			// an assembly-qualified name. An unknown name yields null, and GetAssembly then throws
			// ArgumentNullException. The object is created with the type's public parameterless
			// constructor and returned as Object for the caller to cast.
			Type newType = Type.GetType(p_FormName);
			Assembly newAssembly = Assembly.GetAssembly(newType);
			return newAssembly.CreateInstance(newType.ToString());
		}

		/// <summary>
		/// 计算移动加权平均法价格
		/// </summary>
		/// <param name="p_GBCode"></param>
		/// <param name="p_InLibDate"></param>
		/// <returns></returns>
		public double GetAvgPrice(string p_GBCode, string p_InLibDate)
		{
			double v_AvaPrice = 0;
			double v_InQty, v_InPrice, v_InSum, v_OutQty, v_OutPrice, v_OutSum;
			double v_SC, v_PJJ, v_PJ;

			const int v_ParameterNum = 3;
			int v_RecordNum, v_FieldsNum;
			// The name is passed to GetDataSet as query text. The result is copied into item with
			// captions in row 0, records from row 1 on, and three extra columns for the computed
			// values.
			DataSet newRS = newADO.GetDataSet("up_dalsavexInOutLibDeitail");

			v_RecordNum = newRS.Tables[0].Rows.Count + 1; //包含标题行
			v_FieldsNum = newRS.Tables[0].Columns.Count + v_ParameterNum; //加上三个计算列

			string[,] item = new string[v_RecordNum, v_FieldsNum];

			for (int ii = 0; ii < v_FieldsNum - v_ParameterNum; ii++)
			{
				//第一行为标题
				item[0, ii] = newRS.Tables[0].Columns[ii].Caption;
			}

			if (v_RecordNum > 0)
			{
				DataRow newRow = null;
				//设置从第一行开始,不包括0行
				for (int ii = 1; ii < v_RecordNum; ii++)
				{
					newRow = newRS.Tables[0].Rows[ii - 1];
					item[ii, 0] = ii.ToString();
					for (int jj = 0; jj < v_FieldsNum - v_ParameterNum; jj++)
						item[ii, jj] = newRow[jj].ToString();
					{
						// double.Parse throws FormatException on empty or non-numeric text, for
						// example a DBNull field, and nothing in this method catches it.
						v_InQty = double.Parse(item[ii, 4]);
						//进库数量
						v_InPrice = double.Parse(item[ii, 5]);
						//进库单价
						v_InSum = double.Parse(item[ii, 6]);
						//进库金额
						v_OutQty = double.Parse(item[ii, 7]);
						//出库数量
						v_OutPrice = double.Parse(item[ii, 8]);
						//出库单价
						v_OutSum = double.Parse(item[ii, 9]);
						//出库金额
						if (ii == 1)
						{
							// The first record seeds the running values: balance quantity is
							// incoming minus outgoing, the average price is the incoming price and
							// the balance amount is the incoming amount.
							v_SC = v_InQty - v_OutQty;
							v_PJJ = v_InPrice;
							v_PJ = v_InSum;
						}
						else
						{
							// Later rows carry the previous row's columns 10 to 12. Worked
							// example: row 1 with 10 in at 5 for 50 gives 10, 5, 50; row 2 with 10
							// in for 70 and 4 out gives 16, (70 + 50) / 16 = 7.5, 120; row 3 with
							// 6 out gives 10, 7.5, 75.
							v_SC = double.Parse(item[ii, 4]) + double.Parse(item[ii - 1, 10]) - double.Parse(item[ii, 7]);
							//判断是否进库，如果没有进库量，金额为以前的金额
							if (v_InQty == 0)
							{
								v_PJJ = double.Parse(item[ii - 1, 11]);
							}
							else
							{
								// A zero new balance makes this double division give infinity or
								// NaN rather than throw.
								v_PJJ = (v_InSum + double.Parse(item[ii - 1, 12])) / v_SC;
							}
							v_PJ = v_SC * v_PJJ;
						}
						//将计算结果写入数组
						item[ii, 10] = v_SC.ToString();
						item[ii, 11] = v_PJJ.ToString();
						item[ii, 12] = v_PJ.ToString();
					}
				}
				return v_AvaPrice;
			}
			else
			{
				return v_AvaPrice;
			}
		}
	}
}
