namespace Shark 
{
	/// <summary>
	/// QQ大厅奖励表数据提供器
	/// </summary>
	public class Tab_QQDaTingRewardProvider : DataInstance<Tab_QQDaTingReward>
	{
	}
}
