namespace Shark 
{
	/// <summary>
	/// 乾坤夺宝基础配置数据提供器
	/// </summary>
	public class Tab_QianKunDuoBaoBaseProvider : DataInstance<Tab_QianKunDuoBaoBase>
	{
	}
}
