/*
 * Binds Tab_ShenZhiJingItemLevelUp to DataInstance, adding no members of its own.
 */
namespace Shark
{
    public class Tab_ShenZhiJingItemLevelUpProvider : DataInstance<Tab_ShenZhiJingItemLevelUp>
    {
    }
}
