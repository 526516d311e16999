using System.Windows.Forms;
using System.Data;
using System.Collections;
using System.Drawing;

namespace JXC_MIS.Interface
{
	/// <summary>
	/// 用于Referto通用模块的封装成通用接口，既方便了通用模块的建立与更新，又更便于通用模块的使用。
	/// </summary>
	public interface IReferto
	{
		/// <summary>
		/// 显示对话框
		/// </summary>
		/// <returns>对话框返回值</returns>
		DialogResult ShowDialog();
		/// <summary>
		/// 返回第一部分的SQL脚本（select * from table where item = 'value'）
		/// </summary>
		string DataSource
		{
			// The first part of the query; OtherFilter is appended directly, so it must start with
			// its own connector such as "and".
			get;
			set;
		}
		/// <summary>
		/// 返回第二部分的SQL脚本（and xxx > yyy）
		/// </summary>
		/// <example>此条件如果为键盘操作返回ZIXUN_BY_NAMECN,如果为选择查询返回其他条件</example>
		/// <remarks>直接用DataSource+OtherFilter组合成SQL脚本</remarks>
		string OtherFilter
		{
			get;
			set;
		}
		/// <summary>
		/// 生成SQL的时候使用的条件的名称
		/// </summary>
		/// <example>此属性一般直接设置为表的主键（key）</example>
		string DataSourceKey
		{
			get;
			set;
		}
		/// <summary>
		/// DataSource属性的SQL命令类型
		/// </summary>
		/// <example>StoreProcedure,Text</example>
		CommandType CommandType
		{
			// Tells whether DataSource is a stored procedure name or plain text.
			get;
			set;
		}

		/// <summary>
		/// 获得获取得记录的哈希表
		/// </summary>
		/// <value>　实现此方法的类第一条记录属性</value>
		Hashtable GetReturnHashtable();

		/// <summary>
		/// 获得获取得记录的数据表
		/// </summary>
		/// <value>　实现此方法的类第一条记录属性</value>
		DataTable GetReturnDataTable();
		/// <summary>
		/// 默认值
		/// </summary>
		string DefaultValue
		{
			get;
			set;
		}
		/// <summary>
		/// 弹出类型
		/// </summary>
		int RefertoType
		{
			// Matches the _RefertoTypeFlags values.
			get;
			set;
		}
		/// <summary>
		/// 弹出窗口的位置
		/// </summary>
		Point Location
		{
			get;
			set;
		}

	}
}
