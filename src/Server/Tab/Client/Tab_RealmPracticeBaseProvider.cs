namespace Shark 
{
	/// <summary>
	/// 修习系统基础数据提供器
	/// </summary>
	public class Tab_RealmPracticeBaseProvider : DataInstance<Tab_RealmPracticeBase>
	{
	}
}
