/*
 * Binds Tab_ShenYuPointAddition to DataInstance, adding no members of its own.
 */
namespace Shark
{
    public class Tab_ShenYuPointAdditionProvider : DataInstance<Tab_ShenYuPointAddition>
    {
    }
}
