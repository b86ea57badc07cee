/*
 * Binds Tab_GroupPoint rows to DataInstance, adding no members of its own.
 */
namespace Shark
{
    public class Tab_GroupPointProvider : DataInstance<Tab_GroupPoint>
    {

    }
}
