namespace Shark 
{
	/// <summary>
	/// 境界突破数据提供器
	/// </summary>
	public class Tab_RealmPracticeLevelUpProvider : DataInstance<Tab_RealmPracticeLevelUp>
	{
	}
}
