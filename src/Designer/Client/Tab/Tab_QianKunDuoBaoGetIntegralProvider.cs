namespace Shark 
{
	/// <summary>
	/// 数据提供器
	/// </summary>
	public class Tab_QianKunDuoBaoGetIntegralProvider : DataInstance<Tab_QianKunDuoBaoGetIntegral>
	{
	}
}
