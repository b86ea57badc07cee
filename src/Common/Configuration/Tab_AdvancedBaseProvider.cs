namespace Shark
{
	/// <summary>
	/// Tab_AdvancedBase数据管理
	/// </summary>
	public class Tab_AdvancedBaseProvider : DataInstance<Tab_AdvancedBase>
	{
	}
}
