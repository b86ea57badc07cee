namespace Shark 
{
	/// <summary>
	/// 排行信息表数据提供器
	/// </summary>
	public class Tab_RankBonusProvider : DataInstance<Tab_RankBonus>
	{
	}
}
