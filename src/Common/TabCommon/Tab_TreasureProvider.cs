/*
 * Exposes Tab_Treasure rows through DataInstance, declaring no members of its own.
 */
namespace Shark
{
    public class Tab_TreasureProvider : DataInstance<Tab_Treasure>
    {
    }
}
