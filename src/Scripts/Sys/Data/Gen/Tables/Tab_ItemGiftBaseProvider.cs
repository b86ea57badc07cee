namespace Shark
{
    /// <summary>
    /// ItemGiftBaseTable提供者，包含加载、查询功能。
    /// </summary>
    public class Tab_ItemGiftBaseProvider : DataInstance<Tab_ItemGiftBase>
    {
    }
}
