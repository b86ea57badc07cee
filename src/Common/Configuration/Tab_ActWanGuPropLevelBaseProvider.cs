namespace Shark
{
	/// <summary>
	/// Tab_ActWanGuPropLevelBase数据管理
	/// </summary>
	public class Tab_ActWanGuPropLevelBaseProvider : DataInstance<Tab_ActWanGuPropLevelBase>
	{
	}
}
