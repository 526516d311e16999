/*
 * Holds the settings that drive a receipt-style form and its printout: table and view names,
 * comma-separated field lists, and pipe-delimited "name|structure" layout strings with matching
 * comma-separated column widths. The field initializers supply sample defaults. LoadData
 * overwrites nearly all of them from the first S_ReceiptSetup row whose fcReceiptName matches,
 * then calls GetDetailColWidth to fill the detail column widths from S_ColWidthSetup.
 * GetMasterCaption joins the top, header, other, footer and bottom layout strings and keeps the
 * item at every even position as a caption. Until LoadData has run, the format properties return
 * the built-in samples.
 */
using System;
using System.Data.OleDb;
using System.Data;
using JXC_MIS.DataTier;


namespace JXC_MIS.MyClass
{
    /// <summary>
    /// 用于单据类窗体的属性设置类
    /// </summary>
    public class ClsReceiptAttrib
    {
        //以下是动态窗口的图形界面初始化信息
        private string m_FirstChar = "";//用于设置单据字连头字符，供查询单据时使用
        //以下是动态窗口的数据结构存取信息
        private string m_MasterTableName = "";//单据主表名
        private string m_MasterFeildName = "";//单据主表字段，用“,”分开
        private string m_DetailTableName = "";//单据明细表名
        private string m_DetailFeildName = "";//单据明细表字段，用“,”分开
        private string m_KeyFieldName = "";//单据编码字段名称
        private string m_MasterViewName = "";//主表数据视图名
        private string m_MasterViewFeildName = "";//主表数据视图字段，用“,”分开
        private string m_DetailViewName = "";//明细表数据视图名
        private string m_DetailViewFeildName = "";//明细表数据视图字段，用“,”分开
        private string m_KeyViewFieldName = "";//视图单据编码字段名称
        private string m_FileNO = "";//单据样板编号
        /// <summary>
        /// Default is the literal "=" rather than empty; LoadData replaces it with fcReceiptName
        /// when a setup row is found.
        /// </summary>
        private string m_ReceiptName = "=";//当前窗口单据名称
        private string m_ReceiptTitle1 = "";//单据标题1
        private string m_ReceiptTitle2 = "";//单据标题2
        /// <summary>
        /// Replaced by the second number of fcReceiptSize in LoadData, only when that value has at
        /// least two comma-separated parts.
        /// </summary>
        private int m_detailHeight = 230;//单据明细表表格的行高
        /// <summary>
        /// Replaced by the first number of fcReceiptSize in LoadData whenever that column is not
        /// empty.
        /// </summary>
        private int m_ReceiptWidth = 700;//单据打印界面宽度
        private string m_PageTopFormat = "制单人：|>|日期：|<;2004-01-01;T;0;|单据编号：|<;XS200401001;f;2";//用于动态生成打印窗口的顶部格式设置"单元格元素名称1|单元格结构1;单元格元素名称2|单元格结构2……;元素名称n|结构n"
        private string m_PageHeaderFormat = "页头标题1|>;北京;;1;|页头标题2|<;张三;F;3|页头标题3|$|页头标题4|>|^;页头标题5||^;页头标题6|";//用于动态生成打印窗口的页头格式设置"单元格元素名称1|单元格结构1;单元格元素名称2|单元格结构2……;元素名称n|结构n"
        private string m_PageFooterFormat = "1.质量要求：||2.交货地点：||3.运费负担：||4.交付方式：|$|5.付款方式：||6.交收提出异议期限：||7.其他事项：|| 合同评审人：|";//用于动态生成打印窗口的页脚格式设置"单元格元素名称1|单元格结构1;单元格元素名称2|单元格结构2……;元素名称n|结构n"
        private string m_PageOtherFormat = "合计大写金额|<;F;;;;False|小写|";//用于动态生成打印窗口的界面其它格式，主要用于合计大小写
        private string m_PageBottomFormat = "备货人：||仓库主管：|| 产品核对：||发货人：|$|交(发)货日期：||运单号码：||运费金额||用户提货未付款签字：|";//单据底部信息，一般用于仓库类单据底部信息
        /// <summary>
        /// Has no initializer, so it stays null until LoadData assigns fcCaptionTitle1.
        /// </summary>
        private string m_PageCaptionFormat1;//第一行列标题
        private string m_PageCaptionFormat2 = "0序号|1产品代码|2产品名称|3产品型号|4需方型号|5包装形式|6最小包装量|7单位|8仓库|9入库日期|10入库数量|11入库单价|12入库金额|13出库数量|14出库单价|15出库金额|16库存数量|17平均单价|18金额|19列|20列|21列|22列|23列|24列|25列|26列|27列";//第二行列标题，同以下PageDetailFormat的格式说明,主要用于"进存表"类的多级表头的设置
        private string m_PageDetailFormat = "0序号|<;;;1|<;;;2|<;;;3|<;;;4|<;;;5|6|7列|列|列|列|列|<列|<列|<列|<15列|16列|17列|18列|19列|20列|21列|22列|23列|24列|25列|26列|27列";//用于动态生成打印窗口的明细表格动态格式，各列之间连接符为"|",左对齐用“<”打头，右对齐用“>”打头，“,”分隔开两个数值则为列锁定的方式，用“*”结束的则为统计列，反之用“;”结束则为非统计列
        private string m_PageTopColWidth = "50,220,50,250,80,100";//用于动态生成打印窗口的顶部个单元格的宽度
        private string m_PageHeaderColWidth = "100,80,100,170,100,200";//用于动态生成打印窗口的页头个单元格宽度
        /// <summary>
        /// Has no initializer, so it is null until GetDetailColWidth finds a row in
        /// S_ColWidthSetup; both PageDetailColWidth and DetailColWidth read this field.
        /// </summary>
        private string m_PageDetailColWidth ;//用于动态生成打印窗口的界面明细表格每列宽度,同m_PageDetailFormat明细表格动态格式,按列由设置数据库中取得
        private string m_PageFooterColWidth = "100,100,80,100,80,100,90,100";//用于动态生成打印窗口的页脚单元格宽度
        private string m_PageOtherColWidth = "100,460,90,100";//用于动态生成打印窗口的界面其它格式，主要用于合计大小写单元格的宽度设置,顺序为：标题宽度,数值宽度,标题宽度,数值宽度
        private string m_PageBottomColWidth = "100,100,80,100,80,100,90,100";//用于动态生成打印窗口的页底单元格宽度
        /// <summary>
        /// Null until LoadData assigns fcDetailColSumNo.
        /// </summary>
        private string m_DetailColSumNo;//合计的列号组合,标题行“合计：”不用输入,用合计行输入的逗号间隔;注：只适用于明细行输入合计数

        private string m_FilterField = "";//过滤字段
        /// <summary>
        /// These three fields start as null rather than "", unlike the other string fields.
        /// </summary>
        private string m_HideFiledsMaster;//需要隐藏的主表字段
        private string m_HideFiledsDetail;//需要隐藏的明细表字段
        private string m_BrowseFilter;//浏览界面过滤条件设置

        public string FirstChar
        {
            get{ return m_FirstChar;}
            set{m_FirstChar = value;}
        }

        public string BrowseFilter
        {
            get{return m_BrowseFilter;}
            set{m_BrowseFilter = value;}
        }

        public string HideFiledsDetail
        {
            get{return m_HideFiledsDetail;}
            set{m_HideFiledsDetail = value;}
        }

        public string HideFiledsMaster
        {
            get{return m_HideFiledsMaster;}
            set{m_HideFiledsMaster = value;}
        }
        
        public string FileNO
        {
            get{return m_FileNO;}
            set{m_FileNO = value;}
        }
        public string ReceiptName
        {
            get{return m_ReceiptName;}
            set{m_ReceiptName = value;}
        }
        public string ReceiptTitle1
        {
            get{return m_ReceiptTitle1;}
            set{m_ReceiptTitle1 = value;}
        }

        public string ReceiptTitle2
        {
            get{return m_ReceiptTitle2;}
            set{m_ReceiptTitle2 = value;}
        }

        public int DetailHeight
        {
            get{return m_detailHeight;}
            set{m_detailHeight = value;}
        }

        public int ReceiptWidth
        {
            get{return m_ReceiptWidth;}
            set{m_ReceiptWidth = value;}
        }

        public string MasterTableName
        {
            get{return m_MasterTableName;}
            set{m_MasterTableName = value;}
            
        }
        public string MasterFeildName
        {
            get{return m_MasterFeildName;}
            set{m_MasterFeildName = value;}
            
        }

        public string DetailTableName
        {
            get{return m_DetailTableName;}
            set{m_DetailTableName = value;}
        }

        public string DetailFeildName
        {
            get{return m_DetailFeildName;}
            set{m_DetailFeildName = value;}
        }
        public string KeyFieldName
        {
            get{return m_KeyFieldName;}
            set{m_KeyFieldName = value;}
        }

        public string MasterViewName
        {
            get{return m_MasterViewName;}
            set{m_MasterViewName = value;}
            
        }

        public string MasterViewFeildName
        {
            get{return m_MasterViewFeildName;}
            set{m_MasterViewFeildName = value;}
            
        }

        public string DetailViewName
        {
            get{return m_DetailViewName;}
            set{m_DetailViewName = value;}
        }

        public string DetailViewFeildName
        {
            get{return m_DetailViewFeildName;}
            set{m_DetailViewFeildName = value;}
        }
        public string KeyViewFieldName
        {
            get{return m_KeyViewFieldName;}
            set{m_KeyViewFieldName = value;}
        }
        public string PageTopFormat
        {
            get{return m_PageTopFormat;}
            set{m_PageTopFormat = value;}
        }
        public string PageTopColWidth
        {
            get{return m_PageTopColWidth;}
            set{m_PageTopColWidth = value;}
        }
        public string PageHeaderFormat
        {
            get{return m_PageHeaderFormat;}
            set{m_PageHeaderFormat = value;}
        }
        public string PageHeaderColWidth
        {
            get{return m_PageHeaderColWidth;}
            set{m_PageHeaderColWidth = value;}
        }
        public string PageCaptionFormat1
        {
            get{return m_PageCaptionFormat1;}
            set{m_PageCaptionFormat1 = value;}
        }
        public string PageCaptionFormat2
        {
            get{return m_PageCaptionFormat2;}
            set{m_PageCaptionFormat2 = value;}
        }
        public string PageDetailFormat
        {
            get{return m_PageDetailFormat;}
            set{m_PageDetailFormat = value;}
        }
        public string PageDetailColWidth
        {
            get{return m_PageDetailColWidth;}
            set{m_PageDetailColWidth = value;}	
        }
        public string DetailColSumNo
        {
            get{return m_DetailColSumNo;}
            set{m_DetailColSumNo = value;}	
        }
        public string PageFooterFormat
        {
            get{return m_PageFooterFormat;}
            set{m_PageFooterFormat = value;}
        }
        public string PageFooterColWidth
        {
            get{return m_PageFooterColWidth;}
            set{m_PageFooterColWidth = value;}
        }
        public string PageBottomFormat
        {
            get{return m_PageBottomFormat;}
            set{m_PageBottomFormat = value;}
        }
        public string PageBottomColWidth
        {
            get{return m_PageBottomColWidth;}
            set{m_PageBottomColWidth = value;}
        }
        public string PageOtherFormat
        {
            get{return m_PageOtherFormat;}
            set{m_PageOtherFormat = value;}
        }
        public string PageOtherColWidth
        {
            get{return m_PageOtherColWidth;}
            set{m_PageOtherColWidth = value;}
        }

        /// <summary>
        /// Shares m_PageDetailColWidth with PageDetailColWidth, so a set through either property is
        /// seen by both.
        /// </summary>
        public string DetailColWidth
        {
            get{return m_PageDetailColWidth;}
            set{m_PageDetailColWidth = value;}
        }
        public string FilterField
        {
            get{return m_FilterField;}
            set{m_FilterField = value;}
        }
        /// <summary>
        /// Does nothing; every starting value comes from the field initializers above.
        /// </summary>
        public ClsReceiptAttrib()
        {
        }
        /// <summary>
        /// 用于保存窗体控件Caption属性
        /// </summary>
        /// <returns></returns>
        public string GetMasterCaption()
        {
            // Starts empty so the first non-empty format is taken as is and each later one is
            // appended after a "|" separator.
            string strFormats = "";
            string strCaptions = "";
            if (m_PageTopFormat !=null && m_PageTopFormat!="") 
                strFormats = m_PageTopFormat;
            if (m_PageHeaderFormat!=null && m_PageHeaderFormat!="") 
                strFormats = strFormats + "|" + m_PageHeaderFormat;
            if (m_PageOtherFormat!=null && m_PageOtherFormat!="") 
                strFormats = strFormats + "|" + m_PageOtherFormat;
            if (m_PageFooterFormat!=null && m_PageFooterFormat!="") 
                strFormats = strFormats + "|" + m_PageFooterFormat;
            if (m_PageBottomFormat!=null && m_PageBottomFormat!="") 
                strFormats = strFormats + "|" + m_PageBottomFormat;
            // Split keeps empty entries, so "a||b|" yields "a", "", "b", "": an empty structure
            // still holds its odd slot, and names stay on even indexes as long as each joined
            // string has an even item count.
            string[] strItems = strFormats.Split('|');
            for(int i = 0;i < strItems.Length ; i++)   
            {	
                // With the default top format, the items are 制单人：, >, 日期：, <;2004-01-01;T;0;,
                // 单据编号：, <;XS200401001;f;2; indexes 0, 2 and 4 give "制单人：|日期：|单据编号：|" before the
                // trailing bar is cut.
                if(i % 2 ==0)
                {
                    strCaptions = strCaptions + strItems[i] + "|";
                }
            }
            // Drops the trailing "|" added after the last caption. If every format string is null
            // or empty, strCaptions is still "" here and Substring(0, -1) throws
            // ArgumentOutOfRangeException.
            return strCaptions.Substring(0,strCaptions.Length -1);
        }
        /// <summary>
        /// 用于从数据库中取得窗体控件的Caption属性
        /// </summary>
        /// <param name="p_ReceiptName"></param>
        public void LoadData(string p_ReceiptName)
        {
            // Queries through ClsDataBaseAccess, while GetDetailColWidth uses ClsAccess.
            ClsDataBaseAccess m_Access = new ClsDataBaseAccess();
            // A null name is treated as "", and each single quote is doubled so the name stays
            // inside the SQL string literal.
            System.Data.DataSet m_DataSet = m_Access.GetDataSet("SELECT * FROM S_ReceiptSetup where fcReceiptName='" + (p_ReceiptName ?? "").Replace("'", "''") + "'");
            // Only the first matching row is read. With no match, every property keeps its current
            // value, no message is shown, and the column widths are still looked up below.
            if (m_DataSet.Tables[0].Rows.Count >= 1)
            {
                System.Data.DataRow m_Row;
                m_Row = m_DataSet.Tables[0].Rows[0];
                // The message box is shown only from this check's else branch, not when the query
                // returns no rows.
                if (m_Row!=null)
                {
                    ReceiptName = m_Row["fcReceiptName"].ToString();
                    FirstChar = m_Row["fcFirstChar"].ToString();

                    ReceiptTitle1 = m_Row["fcReceiptTitle"].ToString();
                    ReceiptTitle2 = m_Row["fcReceiptTitle2"].ToString();
			
                    FileNO = m_Row["fcFileNo"].ToString();
                    // fcReceiptSize holds "width,height"; for example "800,260" sets ReceiptWidth
                    // 800 and DetailHeight 260, while "800" sets only the width.
                    if(m_Row["fcReceiptSize"].ToString() !="")
                    {
                        string[] m_Size;
                        m_Size = m_Row["fcReceiptSize"].ToString().Split(',');
                        if(m_Size.Length >0)
                        ReceiptWidth = int.Parse(m_Size[0].ToString());
                        if(m_Size.Length >1)
                            DetailHeight = int.Parse(m_Size[1].ToString());
                    }
                    // DBNull.ToString() returns "", so a null column replaces the built-in sample
                    // with an empty string instead of keeping it. A column missing from the row
                    // makes the DataRow indexer throw.
                    PageTopFormat = m_Row["fcTopTitle"].ToString();
                    PageTopColWidth = m_Row["fcTopColWidth"].ToString();
                    PageHeaderFormat = m_Row["fcHeaderTitle"].ToString();
                    PageHeaderColWidth = m_Row["fcHeaderColWidth"].ToString();
                    PageCaptionFormat1 = m_Row["fcCaptionTitle1"].ToString();
                    PageCaptionFormat2 = m_Row["fcCaptionTitle2"].ToString();
                    PageDetailFormat = m_Row["fcDetailTitle"].ToString();
                    PageFooterFormat = m_Row["fcFooterTitle"].ToString();
                    PageFooterColWidth = m_Row["fcFooterColWidth"].ToString();
                    PageBottomFormat = m_Row["fcBottomTitle"].ToString();
                    PageBottomColWidth = m_Row["fcBottomColWidth"].ToString();
                    PageOtherFormat = m_Row["fcOtherTitle"].ToString();
                    PageOtherColWidth = m_Row["fcOtherColWidth"].ToString();
                    MasterTableName = m_Row["fcMasterTable"].ToString();
                    MasterFeildName = m_Row["fcMasterFields"].ToString();
                    DetailTableName = m_Row["fcDetailTable"].ToString();
                    DetailFeildName = m_Row["fcDetailFields"].ToString();
                    KeyFieldName = m_Row["fcKeyFieldName"].ToString();
                    MasterViewName = m_Row["fcMasterView"].ToString();
                    MasterViewFeildName = m_Row["fcMasterViewFields"].ToString();
                    DetailViewName = m_Row["fcDetailView"].ToString();
                    DetailViewFeildName = m_Row["fcDetailViewFields"].ToString();
                    DetailColSumNo = m_Row["fcDetailColSumNo"].ToString();	
                    KeyViewFieldName = m_Row["fcViewKeyFieldName"].ToString();
                    // The doubled semicolon is an empty statement and has no effect.
                    FilterField =m_Row["fcFilterField"].ToString();;
                    HideFiledsMaster = m_Row["fcHideFiledsMaster"].ToString();
                    HideFiledsDetail = m_Row["fcHideFiledsDetail"].ToString();
                    BrowseFilter = m_Row["fcBrowseFilter"].ToString();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("没有设置窗体界面信息！","提示",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
            // GetDetailColWidth already catches its own errors; this outer catch also discards
            // anything it throws, so LoadData finishes even when the width lookup fails.
            try
            {
                GetDetailColWidth(p_ReceiptName);

            }
            catch
            {

            }
        }

        /// <summary>
        /// Reads fcColWidth from the first S_ColWidthSetup row whose fcMarkName matches, quoting
        /// the name the same way LoadData does, and stores it in PageDetailColWidth.
        /// </summary>
        public string GetDetailColWidth(string p_ReceiptName)
        {
            try
            {
                ClsAccess m_Access = new ClsAccess();
                System.Data.DataSet m_DataSet = m_Access.GetDataSet("Select  fcColWidth from  S_ColWidthSetup where fcMarkName='" + (p_ReceiptName ?? "").Replace("'", "''") + "'");
                // When no row matches, PageDetailColWidth is left as it was: null on a fresh
                // instance, or whatever an earlier call or setter stored.
                if (m_DataSet.Tables[0].Rows.Count >= 1)
                {
                    System.Data.DataRow m_Row;
                    m_Row = m_DataSet.Tables[0].Rows[0];
                    if (m_Row!=null)
                    {	
                        PageDetailColWidth = m_Row["fcColWidth"].ToString();
                    }	
                }
            }
            catch
            {
            }
            // The current property value is returned on success, on no match and after a swallowed
            // error, so callers cannot tell these cases apart from the result alone.
            return PageDetailColWidth;
        }
    }
}
