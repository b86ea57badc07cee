namespace Shark
{
	/// <summary>
    /// 数据访问类,负责存储数据集
    /// </summary>
	public class Tab_TianJiBaoGeProvider : DataInstance<Tab_TianJiBaoGe>
	{			
	}
}
