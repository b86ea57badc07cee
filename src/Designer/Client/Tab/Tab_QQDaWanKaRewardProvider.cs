namespace Shark 
{
	/// <summary>
	/// QQ大玩咖奖励数据提供器
	/// </summary>
	public class Tab_QQDaWanKaRewardProvider : DataInstance<Tab_QQDaWanKaReward>
	{
	}
}
