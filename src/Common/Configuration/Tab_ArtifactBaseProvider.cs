namespace Shark
{
	/// <summary>
	/// Tab_ArtifactBase数据管理
	/// </summary>
	public class Tab_ArtifactBaseProvider : DataInstance<Tab_ArtifactBase>
	{
	}
}
