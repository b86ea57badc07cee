namespace Shark
{
    /// <summary>
    /// ImpactTable提供者，包含加载、查询功能。
    /// </summary>
    public class Tab_ImpactProvider : DataInstance<Tab_Impact>
    {
    }
}
