/*
 * Binds Tab_ShenYuFengHaoBase to DataInstance, adding no members of its own.
 */
namespace Shark
{
    public class Tab_ShenYuFengHaoBaseProvider : DataInstance<Tab_ShenYuFengHaoBase>
    {
    }
}
