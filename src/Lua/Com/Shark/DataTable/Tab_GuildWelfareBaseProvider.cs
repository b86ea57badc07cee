/*
 * Binds DataInstance to Tab_GuildWelfareBase rows; declares no members of its own.
 */
namespace Shark
{
    public class Tab_GuildWelfareBaseProvider : DataInstance<Tab_GuildWelfareBase>
    {
    }
}
