/*
 * Declares plain value types of public fields: a code-to-name lookup (table, code field, name
 * field, filter), a query description (table, filter, fields), and one card row's caption,
 * default, type, read-only flag and popup settings.
 */
namespace JXC_MIS.MyClass
{
	/// <summary>
	/// 编码转名称结构模式
	/// </summary>
    public struct MyCodeToName
    {
        public string Table;
        public string CodeField;
        public string NameField;
        public string Where;
    }
	/// <summary>
	/// 通用所需显示结构
	/// </summary>
	public struct MyReferto
	{
		//查询HEADER
        public string Table;
		public string Where;
        public string Field;
	}
	/// <summary>
	/// 卡片格式模式
	/// </summary>
	public struct sFilterAttrib
	{
		public string IndexSN;
		public string RowCaption;
		public string TextDefault;
		public string FieldType;
		public bool ReadOnly;
		public string RefertoType;		//如果是弹出式窗口的相应方式
		public string RefertoDataSource;//如果是弹出式窗口的相应的数据源
	}
}
