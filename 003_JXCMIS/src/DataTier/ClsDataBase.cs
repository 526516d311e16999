/*
 * Turns query results into shapes for Windows Forms. SQL text is passed to a ClsDataBaseAccess
 * instance, and the DataSet that comes back is flattened into string arrays or combo box items.
 * The GetDataArray overloads use their second parameter's type only to pick a layout: plain data,
 * a header row with a numbering column, a header row of captions, or plain data without error
 * handling. Only the first table of each DataSet is read, and each cell becomes its ToString text.
 */
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;
namespace JXC_MIS.DataTier
{
    public class ClsDataBase
    {
        ClsAccess AdoAccess = new ClsAccess();
        /// <summary>
        /// All database work in this class goes through this one instance.
        /// </summary>
        ClsDataBaseAccess newADO = new ClsDataBaseAccess();
        public ClsDataBase()
        {
        }
        //*************************************************************
        // Function Name   :   OpenOrder()
        // Function Describe:   执行SQL语句并返回订单数组
        // Function Invoke :   newADO.ExeSql()
        // Input parameter :   p_sql   --  SQL 语句
        // Output Parameter:   订单
        //*************************************************************		
        public string[,] OpenOrder(string p_sql)
        {
            string[,] str_orderInfo = new string[10, 10];
            try
            {
                newADO.ExeSql(p_sql);
                return str_orderInfo;
            }
            catch
            {
                return null;
            }
        }//*************************************************************
        // Function Name   :   InitComboBox()
        // Function Describe:   初始化下拉框
        // Function Invoke :   DataSet
        // Input parameter :   p_ComboBox  --  下拉框
        //                     p_SQL       --  SQL语句
        // Output Parameter:   无
        //*************************************************************		
        public void InitComboBox(ComboBox p_ComboBox, string p_SQL)
        {
            try
            {
                // Items are appended without clearing the list. Any exception, such as a null
                // DataSet or one without tables, is swallowed and leaves whatever items were added
                // before it.
                DataSet ds = newADO.GetDataSet(p_SQL);
                int intNum = ds.Tables[0].Rows.Count;
                if (intNum > 0)
                {
                    DataRow dr = null;
                    for (int i = 0; i < intNum; i++)
                    {
                        dr = ds.Tables[0].Rows[i];
                        // Only the first column of each row is shown, and a DBNull value becomes
                        // an empty string.
                        p_ComboBox.Items.Add(dr[0].ToString());
                    }
                }
            }
            catch
            {
            }
        }//*************************************************************

        // Function Name   :   GetDataSet()
        // Function Describe:   获取SQL语句信息
        // Function Invoke :   newADO.GetDataSet()
        // Input parameter :   p_SQL        --  SQL语句
        //                     p_SQL1       --  SQL池的条件 
        // Output Parameter:   无
        //*************************************************************		
        public DataSet GetDataSet(string strSQL, string strSQL1)
        {
            DataSet ds = new DataSet(); // 建立新的DataSet　
            // An empty strSQL returns null without querying. Otherwise the condition is joined
            // after two spaces, so "SELECT * FROM T" and "WHERE id=1" give "SELECT * FROM T  WHERE
            // id=1"; a null strSQL is not equal to "" and is concatenated as empty text.
            if (strSQL == "")
                ds = null;
            else//把SQL池的条件并入SQL语句内
                ds = newADO.GetDataSet(strSQL + "  " + strSQL1);
            return ds;
        }
        //*************************************************************
        // Function Name   :   GetDataArray()
        // Function Describe:   获取数据信息并转化为数组
        // Function Invoke :   newADO.GetDataSet()
        // Input parameter :   p_SQL  --  SQL语句
        // Output Parameter:   数据信息
        //*************************************************************		
        public string[,] GetDataArray(DataSet dst)
        {
            // Null input and zero rows both give null, while a DataSet without tables throws,
            // since nothing here catches it.
            if (dst == null)
                return null;
            int introw = dst.Tables[0].Rows.Count;
            int intcol = dst.Tables[0].Columns.Count;
            //如果数据大于0
            if (introw > 0)
            {
                //建立一个内容数组
                string[,] strArrayInfo = new string[introw, intcol];
                //读取数据集内容放入
                DataRow dr = null;
                for (int i = 0; i < introw; i++)
                {
                    dr = dst.Tables[0].Rows[i];
                    for (int k = 0; k < intcol; k++)
                        strArrayInfo[i, k] = dr[k].ToString();
                }
                return strArrayInfo;
            }
            else return null;
        }
        public string[,] GetDataArray(string p_SQL)
        {
            // Same conversion as GetDataArray(DataSet), but any failure, including a null DataSet,
            // returns null instead of throwing.
            try
            {
                DataSet dst = newADO.GetDataSet(p_SQL);
                int introw = dst.Tables[0].Rows.Count;
                int intcol = dst.Tables[0].Columns.Count;
                //如果数据大于0
                if (introw > 0)
                {
                    //建立一个内容数组
                    string[,] strArrayInfo = new string[introw, intcol];
                    //读取数据集内容放入
                    DataRow dr = null;
                    for (int i = 0; i < introw; i++)
                    {
                        dr = dst.Tables[0].Rows[i];
                        for (int k = 0; k < intcol; k++)
                            strArrayInfo[i, k] = dr[k].ToString();
                    }
                    return strArrayInfo;
                }
                return null;
            }
            catch
            {
                return null;
            }
        }
        public string[,] GetDataArray(string p_SQL, int p_Caption)
        {
            // Nothing here catches exceptions, so a null DataSet or a missing table throws to the
            // caller.
            DataSet dst = newADO.GetDataSet(p_SQL);
            // One extra row holds the captions and one extra column holds row numbers. With 2 rows
            // of 3 columns the result is a [3,4] array: [0,0]="NO", [0,1..3] are the captions, and
            // [2,0]="2" comes before the second row's data. introw is always at least 1, so zero
            // rows still return the header row.
            int introw = dst.Tables[0].Rows.Count + 1;
            int intcol = dst.Tables[0].Columns.Count + 1;
            //建立一个内容数组
            string[,] strArrayInfo = new string[introw, intcol];
            strArrayInfo[0, 0] = "NO";
            //读取数据集内容放入
            for (int i = 1; i < intcol; i++)
                strArrayInfo[0, i] = dst.Tables[0].Columns[i - 1].Caption;
            //如果数据大于0
            if (introw > 0)
            {
                //读取数据集内容放入
				DataRow dr = null;
                for (int i = 1; i < introw; i++)
                {

                    dr = dst.Tables[0].Rows[i - 1];
                    strArrayInfo[i, 0] = i.ToString();
                    for (int k = 1; k < intcol; k++)
                        strArrayInfo[i, k] = dr[k - 1].ToString();
                }
                return strArrayInfo;
            }
            else return null;
        }
        public string[,] GetDataArray(string p_SQL, string p_NotRowNO)
        {
            try
            {
                DataSet dst = newADO.GetDataSet(p_SQL);
                // Row 0 holds the column captions and data rows start at index 1, with no
                // numbering column. With 2 rows of 3 columns the result is a [3,3] array, and with
                // zero rows the caption row alone is returned.
                int introw = dst.Tables[0].Rows.Count + 1;
                int intcol = dst.Tables[0].Columns.Count;
                //建立一个内容数组
                string[,] strArrayInfo = new string[introw, intcol];//[行，列]

                //读取数据集内容放入
                for (int i = 0; i < intcol; i++)
                    strArrayInfo[0, i] = dst.Tables[0].Columns[i].Caption;
                //如果数据大于0
                if (introw > 0)
                {                   
					DataRow dr = null;
					for (int i = 1; i < introw; i++)
                    {
                        dr = dst.Tables[0].Rows[i - 1];
                        strArrayInfo[i, 0] = i.ToString();
                        for (int k = 0; k < intcol; k++)
                            strArrayInfo[i, k] = dr[k].ToString();
                    }
                    return strArrayInfo;
                }
                return null;
            }
            catch
            {
                return null;
            }
        }
        public string[,] GetDataArray(string p_SQL, bool p_ColCaption)
        {
            // Same result as GetDataArray(string) but without a try, so a null DataSet or a
            // missing table throws to the caller.
            DataSet dst = newADO.GetDataSet(p_SQL);
            int introw = dst.Tables[0].Rows.Count;
            int intcol = dst.Tables[0].Columns.Count;
            if (introw > 0)
            {
                //建立一个内容数组
                string[,] strArrayInfo = new string[introw, intcol];
                //读取数据集内容放入
				DataRow dr = null;
                for (int i = 0; i < introw; i++)
                {
                    dr = dst.Tables[0].Rows[i];
                    for (int k = 0; k < intcol; k++)
                        strArrayInfo[i, k] = dr[k].ToString();
                }
                return strArrayInfo;
            }
            else return null;
        }
    }
}
