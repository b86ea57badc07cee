namespace Shark
{
    /// <summary>
    /// ItemCompoundBaseTable提供者，包含加载、查询功能。
    /// </summary>
    public class Tab_ItemCompoundBaseProvider : DataInstance<Tab_ItemCompoundBase>
    {
    }
}
