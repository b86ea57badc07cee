/*
 * Binds Tab_GuildActiveBase rows to DataInstance, adding no members of its own.
 */
namespace Shark
{
    public class Tab_GuildActiveBaseProvider : DataInstance<Tab_GuildActiveBase>
    {

    }
}
