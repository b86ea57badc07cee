namespace Shark 
{
	/// <summary>
	/// 个人基础配置数据提供器
	/// </summary>
	public class Tab_RankBaseProvider : DataInstance<Tab_RankBase>
	{
	}
}
