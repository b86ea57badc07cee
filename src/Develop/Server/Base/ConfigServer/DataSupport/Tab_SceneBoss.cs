/*
 * Binds DataInstance to Tab_SceneBoss rows and adds no members of its own.
 */
namespace Shark
{
    public class Tab_SceneBossProvider : DataInstance<Tab_SceneBoss>
    {

    }
}
