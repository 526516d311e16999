/*
 * Collects the grids that make up each section of a printed page (top, header, detail, footer,
 * bottom and one extra section), plus a width string for each section, with one setter per value
 * that stores what it is given.
 */
using System;
using ljs;

namespace JXC_MIS.MyClass
{
	/// <summary>
	/// Summary description for ClsPrint.
	/// </summary>
	public class ClsPrint
	{
		/// <summary>
		/// Each section starts null until its setter is called; only the detail section is a
		/// MyFlexGrid, and the others are MyGrid.
		/// </summary>
		private MyGrid _PageTop = null;
		private MyGrid _PageHeader = null;
		private MyGrid _PageBottom = null;
		private MyGrid _PageFooter = null;
		private MyGrid _PageOther = null;
		private MyFlexGrid _PageDetail = null;

		/// <summary>
		/// Widths are kept exactly as the strings passed, without parsing or checks.
		/// </summary>
		private string _PageTopWidth = null;
		private string _PageHeaderWidth = null;
		private string _PageBottomWidth = null;
		private string _PageFooterWidth = null;
		private string _PageOtherWidth = null;
		private string _PageDetailWidth = null;


		public ClsPrint()
		{
		}


		public void SetPagTop(MyGrid p_Value)
		{
			_PageTop = p_Value;
		}
		public void SetPagHeader(MyGrid p_Value)
		{
			_PageHeader = p_Value;
		}
		public void SetPagFooter(MyGrid p_Value)
		{
			_PageFooter = p_Value;
		}
		public void SetPagBottom(MyGrid p_Value)
		{
			_PageBottom = p_Value;
		}
		public void SetPagOther(MyGrid p_Value)
		{
			_PageOther = p_Value;
		}
		public void SetPagDetail(MyFlexGrid p_Value)
		{
			_PageDetail = p_Value;
		}

		public void SetPagTopWidth(String p_Value)
		{
			_PageTopWidth = p_Value;
		}
		public void SetPagHeaderWidth(String p_Value)
		{
			_PageHeaderWidth = p_Value;
		}
		public void SetPagFooterWidth(String p_Value)
		{
			_PageFooterWidth = p_Value;
		}
		public void SetPagBottomWidth(String p_Value)
		{
			_PageBottomWidth = p_Value;
		}
		public void SetPagOtherWidth(String p_Value)
		{
			_PageOtherWidth = p_Value;
		}
		public void SetPagDetailWidth(String p_Value)
		{
			_PageDetailWidth = p_Value;
		}

	}
}
