namespace Shark
{
    /// <summary>
    /// ItemStepUpBaseTable提供者，包含加载、查询功能。
    /// </summary>
    public class Tab_ItemStepUpBaseProvider : DataInstance<Tab_ItemStepUpBase>
    {
    }
}
