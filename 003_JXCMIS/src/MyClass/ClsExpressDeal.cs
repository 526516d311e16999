/*
 * Evaluates cell formulas after their values have been filled in. SpiltExpression works out
 * arithmetic such as "2*3.5" with DataTable.Compute and returns the number as invariant-culture
 * text, here "7". CharAddChar joins the pieces that sit between ampersands.
 */
using System;
using System.Data;
using System.Globalization;

namespace JXC_MIS.MyClass
{
	/// <summary>
	/// 公式处理类：计算单元格公式（如 c5=c3*c4 代入数值后的 "2*3.5"）
	/// </summary>
	public class ClsExpressDeal
	{
		/// <summary>四则运算表达式求值（+ - * / 和括号）</summary>
		public string SpiltExpression(string p_Express)
		{
			object value = new DataTable { Locale = CultureInfo.InvariantCulture }.Compute(p_Express, null);
			return Convert.ToDouble(value, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>文字连接：把以 &amp; 分隔的各段连成一个字符串</summary>
		public string CharAddChar(string p_Express)
		{
			return string.Join("", p_Express.Split('&'));
		}
	}
}
