/*
 * Binds Tab_ShenZhiJingBase to DataInstance, adding no members of its own.
 */
namespace Shark
{
    public class Tab_ShenZhiJingBaseProvider : DataInstance<Tab_ShenZhiJingBase>
    {
    }
}
