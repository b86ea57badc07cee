/*
 * Binds DataInstance to Tab_GuildPermission rows; declares no members of its own.
 */
namespace Shark
{
    public class Tab_GuildPermissionProvider : DataInstance<Tab_GuildPermission>
    {
    }
}
