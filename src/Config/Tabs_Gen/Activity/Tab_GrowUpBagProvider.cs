/*
 * Binds Tab_GrowUpBag rows to DataInstance, adding no members of its own.
 */
namespace Shark
{
    public class Tab_GrowUpBagProvider : DataInstance<Tab_GrowUpBag>
    {

    }
}
