/*
 * Static helpers that normalise text input: they turn booleans into "0" or "1" and date text into
 * year-month-day with a zero-padded month and day. They also check whether text parses as a number
 * or a date. Failures show up as a return value, not as an exception.
 */
using System;

namespace JXC_MIS.MyClass
{
     /// <summary>
     /// 公共功能类
     /// </summary>
     public sealed class ClsCommon
     {
         /// <summary>
         /// The private constructor means the class is only used through its static members.
         /// </summary>
         private ClsCommon()
         {
         }

         public static  string GetSysDate()
         {
             // The current time is turned into text with the current culture and parsed back by
             // DateValue, giving '-' separators and "" on failure.
             return ClsCommon.DateValue(System.DateTime.Now.ToString()); 
         }

         public static string BoolValue(string p_BoolVal)
         {
             string ReturnVal = null;
             // The comparison ignores case through ToUpper. Only "0", "NULL" and "FALSE" give "0";
             // every other text, including "" or "abc", gives "1".
             switch (p_BoolVal.ToUpper())
             {
                 case "0":
                     ReturnVal = "0";
                     break;
                 case "NULL":
                     ReturnVal = "0";
                     break;
                 case "FALSE":
                     ReturnVal = "0";
                     break;
                 case "1":
                     ReturnVal = "1";
                     break;
                 case "-1":
                     ReturnVal = "1";
                     break;
                 case "TRUE":
                     ReturnVal = "1";
                     break;
                 default:
                     ReturnVal = "1";
                     break;
             }
             return ReturnVal;
         }

         public static string DateValue(string p_DateVal)
         {
             return DateValue(p_DateVal, "");
         }

         /// <summary>
         /// 获取任意一种日期格式 '-'为年月日分割符
         /// </summary>
         /// <param name="p_DateVal">需要转换的日期字符,比如,20020808</param>
         /// <param name="p_ReturnInvalidVal">当日期转换异常返回的字符串,比如,00-00-00</param>
         /// <returns></returns>
         public static string DateValue(string p_DateVal, string p_ReturnInvalidVal)
         {
             return DateValue(p_DateVal,p_ReturnInvalidVal,"-");
         }


         public static string DateValue(string p_DateVal, string p_ReturnInvalidVal, string p_SplitChar)
         {
             string returnValue = null;
             // This exact text counts as an empty date and returns the invalid value without being
             // parsed.
             if (p_DateVal == "1900-1-1 0:00:00")
                return p_ReturnInvalidVal;
             DateTime _temp;
             try
             {
                 _temp = DateTime.Parse(p_DateVal);
                 // The month and day are padded to two digits but the year is not, so month 3 and
                 // day 7 become "03" and "07".
                 returnValue  = _temp.Year.ToString() + p_SplitChar;
                 returnValue  = returnValue + (_temp.Month > 9 ? _temp.Month.ToString() : "0" + _temp.Month.ToString()) + p_SplitChar;
                 returnValue  = returnValue + (_temp.Day > 9 ? _temp.Day.ToString() : "0" + _temp.Day.ToString());
             }
             catch
             {
                 returnValue = p_ReturnInvalidVal;
             }
             return returnValue;
         }


         /// <summary>
         /// 判断字符串是否为数字
         /// </summary>
         /// <param name="p_NumberVal">需要判断的字符串</param>
         /// <returns></returns>
         public static bool IsNum(string p_NumberVal)
         {
             double temp = 0;
             try
             {
                 // Accepts anything double.Parse takes under the current culture, such as
                 // surrounding spaces or an exponent. Null or unparsable text lands in the catch
                 // and gives false.
                 temp = double.Parse(p_NumberVal);
             }
             catch
             {
                 return false;
             }
             return true;
         }


         /// <summary>
         /// Valid text is returned unchanged rather than reformatted, so " 5" stays " 5".
         /// </summary>
         public static string NumValue(string p_NumberVal)
         {
             //非数字时返回 0
             if (!IsNum(p_NumberVal)) 
                 return "0"; 
             else 
                 return p_NumberVal;
         }


         /// <summary>
         /// 判断是否为日期
         /// </summary>
         /// <param name="p_DateVal"></param>
         /// <returns></returns>
         public static bool IsDate(string p_DateVal)
         {
             try
             {
                 DateTime dt = DateTime.Parse(p_DateVal);
             }
             catch 
             {
                 return false;
             }
             return true;
         }
     }
}
