namespace Shark
{
    /// <summary>
    /// Binds Tab_ShenZhuangLevelUp to DataInstance, adding no members of its own.
    /// </summary>
    public class Tab_ShenZhuangLevelUpProvider : DataInstance<Tab_ShenZhuangLevelUp>
    {
    }
}
