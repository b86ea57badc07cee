/*
 * Binds DataInstance to Tab_TreasureHuntMissions rows and adds no members of its own.
 */
namespace Shark
{
	public class Tab_TreasureHuntMissionsProvider : DataInstance<Tab_TreasureHuntMissions>
    {
	}
}
