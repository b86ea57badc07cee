namespace Shark
{
    /// <summary>
    /// ItemCompoundTypeTable提供者，包含加载、查询功能。
    /// </summary>
    public class Tab_ItemCompoundTypeProvider : DataInstance<Tab_ItemCompoundType>
    {
    }
}
