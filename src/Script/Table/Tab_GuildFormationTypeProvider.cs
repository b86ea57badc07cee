/*
 * Declares the DataInstance container for Tab_GuildFormationType rows; it adds no members.
 */
namespace Shark
{
    public class Tab_GuildFormationTypeProvider : DataInstance<Tab_GuildFormationType>
    {
    }

}
