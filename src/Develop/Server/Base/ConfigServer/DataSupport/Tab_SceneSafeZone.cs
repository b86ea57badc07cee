/*
 * Binds DataInstance to Tab_SceneSafeZone rows and adds no members of its own.
 */
namespace Shark
{
    public class Tab_SceneSafeZoneProvider : DataInstance<Tab_SceneSafeZone>
    {

    }
}
