namespace Shark
{
	/// <summary>
	/// Tab_ActWanGuPropLevelReward数据管理
	/// </summary>
	public class Tab_ActWanGuPropLevelRewardProvider : DataInstance<Tab_ActWanGuPropLevelReward>
	{
	}
}
