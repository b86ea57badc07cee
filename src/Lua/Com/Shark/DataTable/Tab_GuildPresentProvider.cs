/*
 * Binds DataInstance to Tab_GuildPresent rows; declares no members of its own.
 */
namespace Shark
{
    public class Tab_GuildPresentProvider : DataInstance<Tab_GuildPresent>
    {
    }
}
