namespace Shark
{
	/// <summary>
	/// Tab_ActZhuTianBaoLun数据管理
	/// </summary>
	public class Tab_ActZhuTianBaoLunProvider : DataInstance<Tab_ActZhuTianBaoLun>
	{
	}
}
