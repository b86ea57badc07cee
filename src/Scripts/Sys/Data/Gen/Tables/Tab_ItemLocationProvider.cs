namespace Shark
{
    /// <summary>
    /// ItemLocationTable提供者，包含加载、查询功能。
    /// </summary>
    public class Tab_ItemLocationProvider : DataInstance<Tab_ItemLocation>
    {
    }
}
