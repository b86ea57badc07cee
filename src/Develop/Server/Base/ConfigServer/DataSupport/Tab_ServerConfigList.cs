/*
 * Binds DataInstance to Tab_ServerConfigList rows and adds no members of its own.
 */
namespace Shark
{
    public class Tab_ServerConfigListProvider : DataInstance<Tab_ServerConfigList>
    {

    }
}
