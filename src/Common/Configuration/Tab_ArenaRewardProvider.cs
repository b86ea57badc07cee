namespace Shark
{
	/// <summary>
	/// Tab_ArenaReward数据管理
	/// </summary>
	public class Tab_ArenaRewardProvider : DataInstance<Tab_ArenaReward>
	{
	}
}
