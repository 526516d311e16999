namespace JXC_MIS.MyClass
{
	/// <summary>
	/// Enum计算
	/// </summary>
	public enum EnumExpress
	{
		//加
		Add,
		//减
		Dec,
		//乘
		Mul,
		//除
		Div,
		//正弦
		Sin,
		//余弦
		Cos,
		//正切
		Tan,
		//反正切
		ATan,
		//开根号
		Sqrt,
		//指数函数
		Pow,
		//没用
		None 
	} 
}
