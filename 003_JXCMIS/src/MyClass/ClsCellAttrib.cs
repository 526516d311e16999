/*
 * Holds the display and editing settings of one grid cell and converts them to and from a single
 * format string of up to twelve ';'-separated sections. Setting FormatString resets the private
 * fields and parses the sections back into them. The referto, data source and code-to-name
 * sections are split further into the Referto and DataCodeToName members. GetFormatString goes the
 * other way: it writes the sections in the same order and trims the trailing empty ones.
 * Properties can be changed one by one between these two calls, since both work on the same
 * private fields.
 */
using System;

namespace JXC_MIS.MyClass
{
    /// <summary>
    /// ClsCellAttrib 的摘要说明。
    /// </summary>
    public class ClsCellAttrib
    {
        #region 
        /// <summary>
        /// Filled from section 4, split on '/'. GetCellDesc does not reset it, so parts set by an
        /// earlier format string remain unless a later one overwrites them.
        /// </summary>
        public MyReferto Referto;
        /// <summary>
        /// Filled from section 6, split on ','. Like Referto, it is not reset when FormatString is
        /// assigned again.
        /// </summary>
        public MyCodeToName DataCodeToName;

        /// <summary>
        /// These flags start false, so a format string without sections 2, 5 or 11 leaves the cell
        /// editable, saved and bound.
        /// </summary>
        private bool m_ReadOnly = false;
        private bool m_NotSave = false;
        private bool m_NoDataBind = false;
        #endregion

        private enum MyRefertoType
        {
            DateList,TreeList,ListBox,DriveList
            ,ViewList
        }

        #region 公共属性
        private string m_FormatString;
        /// <summary>
        /// Assigning a non-null value parses it at once, after resetting the private fields.
        /// Assigning null stores null and leaves the fields as they were. The getter returns the
        /// text last assigned rather than a rebuild, so later property changes show only in
        /// GetFormatString.
        /// </summary>
        public string FormatString
        {
            get{return m_FormatString;}
            set
            {
                m_FormatString = value;
                if (m_FormatString != null ) GetCellDesc(m_FormatString);
            }
        }
        /// <summary>
        /// Holds "&lt;", "^" or "&gt;" taken from the first character of section 0, or "" when that
        /// character is none of these. GetFormatString writes it directly in front of the caption.
        /// </summary>
        private string m_TextAlign;

        /// <summary>
        /// Either "$" or "". Parsing sets it when "$" is the first or second character of section
        /// 0.
        /// </summary>
        private string m_AlignFoldCol;
        public string AlignFoldCol
        {
            get{ return m_AlignFoldCol;}
            set{m_AlignFoldCol = value;}
        }
        public string TextAlign
        {
            get{return m_TextAlign;}
            set{m_TextAlign = value;}
        }

        private string m_Caption;
        public string Caption
        {
            get{return m_Caption;}
            set{m_Caption = value;}
        }

        private string m_TextDefault;
        public string TextDefault
        {
            get{return m_TextDefault;}
            set{m_TextDefault = value;}
        }

		public bool ReadOnly
		{
			get{return m_ReadOnly;}
			set{m_ReadOnly = value;}
		}

		public bool NoDataBind
		{
			get{return m_NoDataBind;}
			set{m_NoDataBind = value;}
		}

        /// <summary>
        /// Holds only the first comma part of section 3, and only when that part starts with a
        /// digit. Otherwise it is "" after parsing.
        /// </summary>
        private string m_RefertoType;
        public string RefertoType
        {
            get{return m_RefertoType;}
            set{m_RefertoType = value;}
        }

        /// <summary>
        /// Together with RefertoInputCols, holds the second and third comma parts of section 3,
        /// stored untrimmed; both are "" when absent.
        /// </summary>
        private string m_RefertoReturnCols;
        public string RefertoReturnCols
        {
            get{return m_RefertoReturnCols;}
            set{m_RefertoReturnCols = value;}
        }

        private string m_RefertoInputCols;
        public string RefertoInputCols
        {
            get{return m_RefertoInputCols;}
            set{m_RefertoInputCols = value;}
        }

        /// <summary>
        /// Holds the whole of section 4, trimmed; its '/' parts also go into Referto.
        /// </summary>
        private string m_RefertoDataSource;
        public string RefertoDataSource
        {
            get{return m_RefertoDataSource;}
            set{m_RefertoDataSource = value;}
        }

        public bool NotSave
        {
            get{return m_NotSave;}
            set{m_NotSave = value;}
        }

        private string m_CodeToName;

        public string CodeToName
        {
            get{return m_CodeToName;}
            set{m_CodeToName = value;}
        }

        /// <summary>
        /// Holds section 7 as trimmed text. Like ColExpress (section 8) and ShowFormat (section
        /// 10), it stays null when its section is blank or missing.
        /// </summary>
        private string m_CheckType;
        public string CheckType
        {
            get{return m_CheckType;}
            set{m_CheckType = value;}
        }

        private bool m_ColSum;
        public bool ColSum
        {
            get{ return m_ColSum;}
            set { m_ColSum = value;}
        }

        private string m_ColExpress;
        public string ColExpress
        {
            get{return m_ColExpress;}
            set { m_ColExpress = value;}
        }

        private string m_ShowFormat;
        public string ShowFormat 
        {
            get{return m_ShowFormat;}
            set{m_ShowFormat = value;}
        }
		#endregion

        #region 公共方法
        /// <summary>
        /// Rebuilds the sections in the order GetCellDesc reads them. A boolean is written as
        /// "True" only when set; otherwise its section stays empty. AlignFoldCol and the referto
        /// return and input columns are not written: frmDetailSetup hands
        /// the '$' mark in TextAlign (e.g. "<$") and the columns in RefertoType.
        /// </summary>
        public string GetFormatString()
        {
            // Each section is appended with a trailing ';', so a null field simply leaves its
            // section empty.
            string strFormat = "";
            // 段 0 
            strFormat = m_TextAlign + m_Caption + ";";
            // 段 1
            strFormat = strFormat + m_TextDefault + ";";
            // 段 2
            if (!m_ReadOnly) 
                strFormat = strFormat + ";";
            else
                strFormat = strFormat + m_ReadOnly.ToString() + ";";
            // 段 3 参照类型,返回,录入
            strFormat = strFormat + m_RefertoType + ";";
            // 段 4 参照数据源
            strFormat = strFormat + m_RefertoDataSource + ";";
            // 段 5
            if ( !m_NotSave)
                strFormat = strFormat + ";";
            else 
                strFormat = strFormat + m_NotSave.ToString() + ";";
            // 段 6
            strFormat = strFormat + m_CodeToName + ";";
            // 段 7 
            strFormat = strFormat + m_CheckType + ";";
            // 段 8 
            strFormat = strFormat + m_ColExpress + ";";
            // 段 9 
            if (!m_ColSum)
                strFormat = strFormat + ";";
            else 
                strFormat = strFormat + m_ColSum.ToString() + ";";
            // 段 10
            strFormat =   strFormat + m_ShowFormat + ";";
            // 段 11
            if (!m_NoDataBind)
                strFormat = strFormat + ";" ;
            else
                strFormat = strFormat + m_NoDataBind.ToString() ;
            // Trailing empty sections are cut off. Example: with TextAlign "^", Caption "Code" and
            // only ReadOnly set, the text is "^Code;;True" followed by ten ';'. That splits into
            // 13 sections, the last 10 of them empty, so 10 characters are removed and
            // "^Code;;True" remains.
            char[] separators = new char[]{';'};
            string[] sections  = strFormat.Split(separators);
            int LenList = sections.Length;
            
            int count = 0;
            int Index	= LenList - 1;
            // The loop condition never changes. The loop ends through break, either at the first
            // non-empty section from the end or once Index drops to -1 after every section was
            // counted.
            for (; LenList >= 0 ; Index --)
            {
                if (Index != -1 && sections[Index] == "" ) 
                    count++;
                else break;
            }
            // When every section is empty the result is "". Otherwise each counted empty section
            // stands for one trailing ';', so exactly count characters are removed.
            if (LenList == count) 
                strFormat = ""; 
            else 
                strFormat  = strFormat.Substring(0,strFormat.Length - count);
            return strFormat;
        }

        /// <summary>
        /// Sections are taken purely by position after splitting on ';', so a value that contains
        /// ';' shifts every later section. A blank or missing section leaves its field at the reset
        /// value.
        /// </summary>
        private void GetCellDesc(string ReadText)
        {
            string[] FormatArray = null;
            string[] SubFormatArray = null;

            int SectionNum = 0;
            // The reset runs first so that a shorter format string cannot carry values over from
            // the previous one.
            m_TextAlign = "";
            m_TextDefault = null;
            m_ReadOnly = false;
            m_RefertoType = null;
            m_RefertoReturnCols = "";
            m_RefertoInputCols = "";
            m_RefertoType = "";

            m_RefertoDataSource = null;
            m_NotSave = false;
            m_CodeToName = null;
            m_CheckType = null;
            m_ColSum = false;
            m_ColExpress = null;

            m_AlignFoldCol = "";
            m_Caption = null;
            m_ShowFormat = null;
            m_NoDataBind =false;
            
            String readText = ReadText;
            char[] separators = new char[]{';'};
            FormatArray =  readText.Split(separators);

            SectionNum = FormatArray.Length;
            String StrTemp = "";
           
            SectionNum = FormatArray.Length;
            
            //对 ^Code;;参照类型,返回 进行Split 处理 段 0 
            if (SectionNum > 0) 
            {
                // Example: "<$Name" gives TextAlign "<", AlignFoldCol "$" and Caption "Name".
                // "Name" gives Caption "Name" with an empty TextAlign.
                if (FormatArray[0].Trim() != "")
                {
                    StrTemp = FormatArray[0].Trim();

                    // '$' sets AlignFoldCol when it leads the section or follows the mark.
                    if ( StrTemp.Trim().Substring(0,1) == "$" ) m_AlignFoldCol = "$"; 
                    if ( StrTemp.Trim().Length > 1 )
                    {
                        if ( StrTemp.Trim().Substring(1, 1) == "$") m_AlignFoldCol = "$";
                    }
                    if (StrTemp.Trim().Substring(0,1) == "<" 
                        || StrTemp.Trim().Substring(0,1) == "^"
                        || StrTemp.Trim().Substring(0,1) == ">")
                        m_TextAlign = StrTemp.Trim().Substring(0,1);

                    // Caption is set only when the section is longer than one character, so a
                    // one-character section, even a plain letter, leaves Caption null. At most one
                    // leading mark and then one '$' are stripped.
                    if (StrTemp.Trim().Length > 1)
                    {
                        if (StrTemp.Trim().Substring(0,1) == "<" 
                            || StrTemp.Trim().Substring(0,1) == "^"
                            || StrTemp.Trim().Substring(0,1) == ">" 
                            || StrTemp.Trim().Substring(0,1) == "$" )
                        {
                            StrTemp = StrTemp.Trim().Substring(1, StrTemp.Trim().Length - 1);

                            if ( StrTemp.Trim().Length >= 1 )
                            {
                                if (StrTemp.Trim().Substring(0,1) == "$") StrTemp = StrTemp.Trim().Substring(1, StrTemp.Trim().Length - 1);
                            }
                        }
                        m_Caption = StrTemp.Trim() ;
                    }                
                }
            }
            //对 ^Code;;参照类型,返回 进行Split 处理 段 1
            if (SectionNum > 1) 
            {
                if (FormatArray[1].Trim() != "") 
                {
                    StrTemp  = FormatArray[1].Trim();
                    m_TextDefault = StrTemp;
                }
            }

            //对 ^Code;;参照类型,返回 进行Split 处理 段 2
            if (SectionNum > 2) 
            {
                if (FormatArray[2].Trim() != "") 
                {
                    StrTemp  = FormatArray[2].Trim();
                    // Only T, t, True, true and 是 count as true, and any other non-blank text
                    // gives false. "True" is the form that GetFormatString writes back.
                    if (StrTemp == "T" || StrTemp == "t" || StrTemp == "True" || StrTemp == "true" || StrTemp == "是" ) 
                        ReadOnly = true;
                    else
                        m_ReadOnly = false;
                }
            }

            //对 ^Code;；参照类型,返回 进行Split 处理 段 3
            if (SectionNum > 3) 
            {
                if (FormatArray[3].Trim() != "") 
                {
                    StrTemp = "";
                    // The untrimmed section is split on ',' into type, return columns and input
                    // columns; any part after the third is ignored.
                    String refertoText = FormatArray[3];
                    char[] refertoSeparators = new char[]{','};
                    SubFormatArray  = refertoText.Split(refertoSeparators);
                    
                    int SubSectionNum;
                    SubSectionNum = SubFormatArray.Length;
                    if (SubSectionNum >0 ) StrTemp = SubFormatArray[0] ;      // 参照类型
                    if (SubSectionNum >1 ) m_RefertoReturnCols = SubFormatArray[1]; //返回栏位
                    if (SubSectionNum >2 ) m_RefertoInputCols = SubFormatArray[2];   //输入栏位
                    // Example: "2,Code,Name" sets RefertoType to "2". "A,Code" leaves the type ""
                    // but still sets the return columns to "Code".
                    if ( StrTemp.Trim() != "" && Char.IsNumber(StrTemp.Trim(),0)) m_RefertoType = StrTemp.Trim(); 
                    SubFormatArray = null;
                }
            }

            //对 ^Code;;参照类型,返回 进行Split 处理 段 4
            if (SectionNum > 4) 
            {
                if (FormatArray[4].Trim() != "") 
                {
                    m_RefertoDataSource = FormatArray[4].Trim();
                    String dataSourceText = m_RefertoDataSource;
                    char[] dataSourceSeparators = new char[]{'/'};
                    // Example: "Goods/Code/Kind=1" gives Table "Goods", Field "Code" and Where
                    // "Kind=1"; a fourth part is ignored.
                    SubFormatArray  = dataSourceText.Split(dataSourceSeparators);
                    
                    int SubSectionNum;
                    SubSectionNum = SubFormatArray.Length;
                    if (SubSectionNum > 0 )  Referto.Table = SubFormatArray[0];
                    if (SubSectionNum > 1 )  Referto.Field = SubFormatArray[1];
                    if (SubSectionNum > 2 )  Referto.Where = SubFormatArray[2];
                    SubFormatArray = null;
                }
            }

            //对 ^Code;;参照类型,返回 进行Split 处理 段 5
            if (SectionNum > 5) 
            {
                if (FormatArray[5].Trim() != "") 
                {
                    StrTemp  = FormatArray[5].Trim();
                    // Accepts the same true values as section 2.
                    if (StrTemp == "T" || StrTemp == "t" || StrTemp == "True" || StrTemp == "true" || StrTemp == "是" ) 
                        m_NotSave = true;
                    else
                        m_NotSave = false;
                }
            }

            //对 ^Code;;参照类型,返回 进行Split 处理 段 6
            if (SectionNum > 6) 
            {
                if (FormatArray[6].Trim() != "")
                {
                    m_CodeToName = FormatArray[6].Trim();
                    String codeToNameText = m_CodeToName;
                    char[] codeToNameSeparators = new char[]{','};
                    // The where clause is only the fourth comma part, so any text after a further
                    // comma is dropped.
                    SubFormatArray  = codeToNameText.Split(codeToNameSeparators);
                    
                    int SubSectionNum;
                    SubSectionNum = SubFormatArray.Length;
                    
                    if (SubSectionNum >0) DataCodeToName.Table = SubFormatArray[0];
                    if (SubSectionNum >1) DataCodeToName.CodeField = SubFormatArray[1];
                    if (SubSectionNum >2) DataCodeToName.NameField = SubFormatArray[2];
                    if (SubSectionNum >3) DataCodeToName.Where = SubFormatArray[3];
                    SubFormatArray = null;
                }
            }

            //对 ^Code;;参照类型,返回 进行Split 处理 段 7
            if (SectionNum > 7) 
            {
                if (FormatArray[7].Trim() != "")  m_CheckType = FormatArray[7].Trim(); 
            }

            //对 ^Code;;参照类型,返回 进行Split 处理 段 8
            if (SectionNum > 8) 
            {
                if (FormatArray[8].Trim() != "")  m_ColExpress = FormatArray[8].Trim(); 
            }

            //对 ^Code;;参照类型,返回 进行Split 处理 段 9
            if (SectionNum > 9) 
            {
                if (FormatArray[9].Trim() != "") 
                {
                    StrTemp  = FormatArray[9].Trim();
                    if (StrTemp == "T" || StrTemp == "t" || StrTemp == "True" || StrTemp == "true" || StrTemp == "是" ) 
                        m_ColSum = true;
                    else
                        m_ColSum = false;
                }
            }

            //对 ^Code;;参照类型,返回 进行Split 处理 段 10
            if (SectionNum > 10) 
            {
                if (FormatArray[10].Trim() != "")  m_ShowFormat = FormatArray[10].Trim(); 
            }

            //对 ^Code;;参照类型,返回 进行Split 处理 段 11
            if (SectionNum > 11) 
            {
                if (FormatArray[11].Trim() != "") 
                {
                    StrTemp  = FormatArray[11].Trim();
                    if (StrTemp == "T" || StrTemp == "t" || StrTemp == "True" || StrTemp == "true" || StrTemp == "是" ) 
                        m_NoDataBind = true;
                    else
                        m_NoDataBind = false;
                }
            }
        }
        #endregion
    }
}
